/*
 * Runs the book methods of SotrageMgr against the shared database. Books are added with Unique
 * serials, found by serial and status, and lent by UpdateBookStatus, which moves a book to status
 * 1 under a reader. Loans are kept as draw details that are found by book and status and updated
 * on return. Stock operations are appended as JH detail rows, which keep their insertion order.
 */
using System;
using System.Linq;
using Xunit;
using static CorePluginsManage.Tests.TestData;

namespace CorePluginsManage.Tests
{
    [Collection("database")]
    public class BookTests
    {
        [Fact]
        public void BooksAreAddedFoundAndLent()
        {
            string sn = Unique("ISBN"), reader = Unique("reader");
            var first = new T_BookInfo { SN = sn, BookName = "Camera work", BookStatus = 0, Price = 45.5m };
            SotrageMgr.AddBookInfo(first);
            // A second copy with the same SN is accepted. GetBookInfo returns one match, while
            // GetBooksInfo returns both in an array.
            SotrageMgr.AddBookInfo(new T_BookInfo { SN = sn, BookName = "Camera work", BookStatus = 0 });

            Assert.Equal(sn, SotrageMgr.GetBookInfo(sn, 0).SN);
            // No copy has status 1 yet, so the lookup by that status returns null.
            Assert.Null(SotrageMgr.GetBookInfo(sn, 1));
            Assert.Equal(2, SotrageMgr.GetBooksInfo(sn, 0).Length);

            // Lending sets status 1 and the reader. Only the other copy is left among the status-0
            // books, and Price is left untouched.
            SotrageMgr.UpdateBookStatus(first.ID, 1, reader);
            Assert.Equal(new[] { first.ID }, SotrageMgr.GetBorrowBooks(reader).Select(b => b.ID).ToArray());
            Assert.Single(SotrageMgr.GetBooksInfo(sn, 0));
            var stored = Database().T_BookInfo.Single(b => b.ID == first.ID);
            Assert.Equal(reader, stored.Applyor);
            Assert.Equal(45.5m, stored.Price);

            // An unknown id changes nothing and does not throw, so the reader still has one loan.
            SotrageMgr.UpdateBookStatus(-1, 1, reader);
            Assert.Single(SotrageMgr.GetBorrowBooks(reader));
        }

        [Fact]
        public void BookLoansAndReturnsAreRecorded()
        {
            var book = new T_BookInfo { SN = Unique("ISBN"), BookName = "Lighting", BookStatus = 1 };
            SotrageMgr.AddBookInfo(book);
            SotrageMgr.AddBookDrawDetail(new T_BookDrawDetail { BookId = book.ID, Applyor = "reader", BorrowTime = DateTime.Now, BookStatus = 1 });

            Assert.Equal("reader", SotrageMgr.GetBookDrawDetail(book.ID).Applyor);
            Assert.NotNull(SotrageMgr.GetBookDrawDetail(book.ID, 1));
            // Setting the loan's status to 2 means the lookup by status 1 no longer finds it.
            SotrageMgr.UpdateBookDrawDetail(book.ID, 2);
            Assert.Null(SotrageMgr.GetBookDrawDetail(book.ID, 1));
            Assert.Equal(2, Database().T_BookDrawDetail.Single(d => d.BookId == book.ID).BookStatus);

            SotrageMgr.AddJHDetail(new T_BookJHDetails { BookId = book.ID, BookName = book.BookName, OperationStatus = "归还", Operator = "keeper", OperationTime = DateTime.Now });
            SotrageMgr.AddJHDetail(new T_BookJHDetails { BookId = book.ID, BookName = book.BookName, OperationStatus = "入库", Operator = "keeper", OperationTime = DateTime.Now });
            // Ordering by Id shows the two operation rows were stored in the order added.
            Assert.Equal(new[] { "归还", "入库" }, Database().T_BookJHDetails.Where(d => d.BookId == book.ID).OrderBy(d => d.Id).Select(d => d.OperationStatus).ToArray());
        }
    }
}
