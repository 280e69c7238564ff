/*
 * Checks, against a live database, that entity records fill their name and label properties from
 * the rows their id fields point at. When the id is null or points at no row, those properties are
 * null. Each test makes its own rows through FrameworkMgr and SotrageMgr under Unique names, so
 * rows from other tests never match. Values are read back through a fresh context from Database(),
 * so the checks see what was stored rather than what was cached. The last two tests cover the
 * context's query sets, a timestamp round trip, the raw connection string, and how a rejected
 * foreign key reaches the caller.
 */
using System;
using System.Collections;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using static CorePluginsManage.Tests.TestData;

namespace CorePluginsManage.Tests
{
    /// <summary>
    /// xUnit runs tests in one collection one at a time, so these tests never interleave with
    /// others that share the database and the signed-in GlobalInfo.CurrentUser.
    /// </summary>
    [Collection("database")]
    public class ModelTests
    {
        [Fact]
        public void RecordsShowTheNamesAndLabelsTheyPointAt()
        {
            // The lookup rows are added first because later records store their ids, read right
            // after each add call.
            var department = new T_Department { DepartmentName = Unique("Drama") };
            FrameworkMgr.AddDepartment(department);
            var type = new T_DiskType { DiskType = Unique("Beta") };
            FrameworkMgr.AddDiskType(type);
            var number = new T_DiskTypeNo { DiskTypeNo = Unique("30min") };
            FrameworkMgr.AddT_DiskTypeNo(number);
            var press = new T_BookPress { PressName = Unique("Press") };
            FrameworkMgr.AddT_BookPress(press);
            var bookType = new T_BookType { BookType = Unique("Film") };
            FrameworkMgr.AddT_BookType(bookType);
            // After these two SignIn calls the manager is the signed-in user, but here both users
            // serve only as names to point at.
            var company = SignIn("corp");
            var manager = SignIn("dep");
            // USERSTATE 0, against the 1 that SignIn gives, is why the applicant and the manager
            // are expected to show different StatusName labels below.
            var applicant = new T_SystemUser { USERNAME = Unique("emp"), DEPARTMENTID = department.Id, USERSTATE = 0 };
            FrameworkMgr.AddUser(applicant);

            // The request points at four different rows, so each of its four name properties can
            // be checked against a distinct expected name.
            var request = new T_BlankDisk { Applyer = applicant.USERID, Department = department.Id, DepManager = manager.USERID, CorpManager = company.USERID };
            SotrageMgr.AddBlankDisk(request);
            var item = new T_BlakDiskItem { BlankDiskId = request.ID, DiskType = type.id, DiskTypeNo = number.id };
            SotrageMgr.AddBlankDiskItem(item);
            // Status 6 is the value whose StatusLabel is asserted below.
            var draw = new T_BlankDiskDraw { applyer = applicant.USERID, department = department.Id, DepManager = manager.USERID, DiskType = type.id, DiskTypeNo = number.id, Status = 6 };
            SotrageMgr.AddBlankDiskDraw(draw);
            var stock = new T_BlankDiskInfo { SN = Unique("SN"), DiskType = type.id, DiskTypeNo = number.id, Employee = applicant.USERID, Department = department.Id };
            SotrageMgr.AddBlankDiskInfo(stock);
            // DiskStatus 5 is the value whose DiskStatusLabel is asserted below.
            var tape = new T_ProgramIndexform { SN = Unique("PT"), DiskType = type.id, DiskTypeNo = number.id, Department = department.Id, DiskStatus = 5 };
            SotrageMgr.AddDiskItemIndexForm(tape);
            var book = new T_BookInfo { SN = Unique("ISBN"), Press = press.id, BookType = bookType.id, BookStatus = 1 };
            SotrageMgr.AddBookInfo(book);

            // Comparing arrays checks several properties in one assertion, and the index of the
            // first mismatch shows which property is wrong.
            Assert.Equal(new[] { applicant.USERNAME, department.DepartmentName, manager.USERNAME, company.USERNAME },
                new[] { request.ApplyerName, request.ApplyDepName, request.ApplyDepManagerName, request.ApplyCorpManagerName });
            Assert.Equal(new[] { type.DiskType, number.DiskTypeNo }, new[] { item.DiskTypeName, item.DiskTypeNoName });
            Assert.Equal(new[] { applicant.USERNAME, department.DepartmentName, manager.USERNAME, type.DiskType, number.DiskTypeNo, "转为节目带" },
                new[] { draw.ApplyerName, draw.ApplyDepName, draw.ApplyDepManagerName, draw.DiskTypeName, draw.DiskTypeNoName, draw.StatusLabel });
            Assert.Equal(new[] { type.DiskType, number.DiskTypeNo, applicant.USERNAME, department.DepartmentName },
                new[] { stock.DiskTypeName, stock.DiskTypeNoName, stock.EmployeeName, stock.DepartmentName });
            Assert.Equal(new[] { type.DiskType, number.DiskTypeNo, department.DepartmentName, "加入借阅单" },
                new[] { tape.DiskTypeName, tape.DiskTypeNoName, tape.ApplyDepName, tape.DiskStatusLabel });
            Assert.Equal(new[] { department.DepartmentName, "禁用", "正常启用" }, new[] { applicant.DepmartmentName, applicant.StatusName, manager.StatusName });
            Assert.Equal(new[] { "借阅中", press.PressName, bookType.BookType }, new[] { book.statusLable, book.BookPressName, book.BookTypeName });
            // Each status builds a bare tape and reads its label, so the expected labels line up
            // by position with 0, 1, 2, 6 and 7. Status 4 is expected to give null, for example.
            Assert.Equal(new[] { "等待审批中", "正常(在库中)", "借出", "借阅审批拒绝", "借阅审批通过", null },
                new int?[] { 0, 1, 2, 6, 7, 4 }.Select(s => new T_ProgramIndexform { DiskStatus = s }.DiskStatusLabel).ToArray());

            // A record that points at nothing yet, or at a row that is not there, shows no name.
            foreach (int? missing in new int?[] { null, -1 })
            {
                // The value -1 is used as an id that no stored row is expected to carry.
                var r = new T_BlankDisk { Applyer = missing, Department = missing, DepManager = missing, CorpManager = missing };
                var i = new T_BlakDiskItem { DiskType = missing, DiskTypeNo = missing };
                var d = new T_BlankDiskDraw { applyer = missing, department = missing, DepManager = missing, DiskType = missing, DiskTypeNo = missing };
                var s = new T_BlankDiskInfo { DiskType = missing, DiskTypeNo = missing, Employee = missing, Department = missing };
                var t = new T_ProgramIndexform { DiskType = missing, DiskTypeNo = missing, Department = missing };
                var b = new T_BookInfo { Press = missing, BookType = missing };
                // Assert.Null is applied to every name, so one non-null lookup fails the whole
                // loop pass.
                Assert.All(new[] { r.ApplyerName, r.ApplyDepName, r.ApplyDepManagerName, r.ApplyCorpManagerName, i.DiskTypeName, i.DiskTypeNoName,
                    d.ApplyerName, d.ApplyDepName, d.ApplyDepManagerName, d.DiskTypeName, d.DiskTypeNoName,
                    s.DiskTypeName, s.DiskTypeNoName, s.EmployeeName, s.DepartmentName, t.DiskTypeName, t.DiskTypeNoName, t.ApplyDepName,
                    new T_SystemUser { DEPARTMENTID = missing }.DepmartmentName, b.BookPressName, b.BookTypeName }, Assert.Null);
            }
        }

        [Fact]
        public void AProgramTapeShowsItsOwnBorrowerRequestTimeAndDecision()
        {
            // The three SignIn calls leave "second" as the signed-in user.
            var manager = SignIn("mgr");
            var first = SignIn("first");
            var second = SignIn("second");
            var approved = ProgramTapeTests.AddTape(1);
            var rejected = ProgramTapeTests.AddTape(1);
            var never = ProgramTapeTests.AddTape(1);
            ProgramTapeTests.Request(approved, first, manager);
            ProgramTapeTests.Request(rejected, second, manager);
            // Signing the manager in again makes the decisions below run as the manager, not as
            // the last borrower.
            ProgramTapeTests.SignInAgain(manager);
            // A decision of 1 on one tape and 0 on the other leads to the two CheckStatus labels
            // asserted below.
            SotrageMgr.SubmitBorrowDisk(approved, 1);
            SotrageMgr.SubmitBorrowDisk(rejected, 0);

            // The BorrowDate values are read back from the table so the expected ApplyTime matches
            // what was stored. ApplyTime must equal DateTime.ToString() of that value in the
            // current culture.
            var loans = Database().T_DiskWithDrawDetail.Where(d => d.DiskID == approved.Id || d.DiskID == rejected.Id).ToArray();
            var tapes = SotrageMgr.getDiskItemIndexForms();
            var a = tapes.Single(t => t.Id == approved.Id);
            var r = tapes.Single(t => t.Id == rejected.Id);
            Assert.Equal(new[] { first.USERNAME, "审批通过", loans.Single(d => d.DiskID == approved.Id).BorrowDate.Value.ToString() },
                new[] { a.ApplorName, a.CheckStatus, a.ApplyTime });
            Assert.Equal(new[] { second.USERNAME, "审批拒绝", loans.Single(d => d.DiskID == rejected.Id).BorrowDate.Value.ToString() },
                new[] { r.ApplorName, r.CheckStatus, r.ApplyTime });
            // A tape with no loan record gets null for borrower, decision and time.
            var n = tapes.Single(t => t.Id == never.Id);
            Assert.All(new[] { n.ApplorName, n.CheckStatus, n.ApplyTime }, Assert.Null);
        }

        [Fact]
        public void TheContextReachesAllTablesAndTheSettingsAreThere()
        {
            // Reflection picks every public property whose type derives from ObjectQuery, that is,
            // the context's entity sets. Adding or removing a set changes the expected count of
            // 25.
            var sets = typeof(CSharpGeneralMisEntities).GetProperties().Where(p => typeof(ObjectQuery).IsAssignableFrom(p.PropertyType)).ToArray();
            Assert.Equal(25, sets.Length);
            // Enumerating each set runs one query per table, so any set whose mapping does not fit
            // the database throws here.
            using (var db = Database())
                foreach (var set in sets)
                    ((IEnumerable)set.GetValue(db)).Cast<object>().ToArray();

            string name = Unique("Station");
            using (var db = Database())
            {
                // The fixed timestamp has seconds, so the check below fails if saving and
                // reloading drops or shifts any part of it.
                db.T_Company.AddObject(new T_Company { FactoryName = name, TIMESTAMP = new DateTime(2026, 12, 13, 8, 30, 15) });
                db.SaveChanges();
            }
            Assert.Equal(new DateTime(2026, 12, 13, 8, 30, 15), Database().T_Company.Single(c => c.FactoryName == name).TIMESTAMP);

            // This bypasses the entity context and opens a plain connection with
            // GlobalInfo.ConnString directly.
            using (var connection = new SqlConnection(GlobalInfo.ConnString))
            {
                connection.Open();
                Assert.Equal(System.Data.ConnectionState.Open, connection.State);
            }
            Assert.False(string.IsNullOrEmpty(GlobalInfo.ProductName));
        }

        [Fact]
        public void AStatementThatTheDatabaseRejectsReachesTheCaller()
        {
            using (var db = Database())
            {
                // No role has id -5, so the insert breaks a foreign key when it is saved.
                db.T_Permission.AddObject(new T_Permission { ROLEID = -5, PURVIEWID = 1 });
                // The entity framework wraps the database error in UpdateException. The original
                // SqlException and its message sit in InnerException.
                var error = Assert.Throws<UpdateException>(() => db.SaveChanges());
                Assert.IsType<SqlException>(error.InnerException);
                Assert.Contains("FOREIGN KEY", error.InnerException.Message);
            }
            // A fresh context shows that the failed save stored nothing.
            Assert.Equal(0, Database().T_Permission.Count(p => p.ROLEID == -5));
        }
    }
}
