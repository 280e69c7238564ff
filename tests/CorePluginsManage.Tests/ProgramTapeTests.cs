/*
 * Drives program tapes through SotrageMgr: adding and listing them by status, editing them,
 * storing pictures, and the borrowing cycle. That cycle runs from request, through a manager's
 * decision and lending, to return or reservation for broadcast. Results are checked through the
 * manager's list methods and through a fresh Database() context. The order of operation strings in
 * T_DiskJHhistory is also checked. Some calls act for the signed-in user, as the Operator and
 * getBorrowDisk checks show, so tests call SignInAgain before acting as someone else. AddTape,
 * Request and SignInAgain are also used by ModelTests.
 */
using System;
using System.Linq;
using BusinessOpertion.Interfaces;
using Xunit;
using static CorePluginsManage.Tests.TestData;

namespace CorePluginsManage.Tests
{
    /// <summary>
    /// Shares the serial "database" collection with ModelTests, since both change the same tables
    /// and the signed-in user.
    /// </summary>
    [Collection("database")]
    public class ProgramTapeTests
    {
        [Fact]
        public void ProgramTapesAreAddedListedAndEdited()
        {
            // Status 0 stays out of the approved list while status 1 is in it, which is what the
            // assertions below rely on.
            var waiting = AddTape(0);
            var stored = AddTape(1);

            var all = SotrageMgr.getDiskItemIndexForms().Select(t => t.Id).ToArray();
            Assert.Contains(waiting.Id, all);
            Assert.Contains(stored.Id, all);
            var approved = SotrageMgr.getApprovedDiskItemIndexForms().Select(t => t.Id).ToArray();
            Assert.Contains(stored.Id, approved);
            Assert.DoesNotContain(waiting.Id, approved);

            // EditT_ProgramIndexform saves the program text. EditT_Disk then saves the status
            // change to 1, after which the tape must show up as approved.
            waiting.Program = "Evening news";
            SotrageMgr.EditT_ProgramIndexform(waiting);
            waiting.DiskStatus = 1;
            SotrageMgr.EditT_Disk(waiting);
            Assert.Equal("Evening news", Database().T_ProgramIndexform.Single(t => t.Id == waiting.Id).Program);
            Assert.Contains(SotrageMgr.getApprovedDiskItemIndexForms(), t => t.Id == waiting.Id);
        }

        [Fact]
        public void TapePicturesAreStoredWholeAndListedByTape()
        {
            var tape = AddTape(1);
            // The cast keeps the low byte, so entry 37 (259) becomes 3. This gives 20000 bytes
            // that are not all equal, so a shortened or altered picture fails the comparison.
            var large = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray();
            SotrageMgr.AddDiskImage(new T_DiskImage { DiskId = tape.Id, ImageBinary = large, Createtime = DateTime.Now });
            SotrageMgr.AddDiskImage(new T_DiskImage { DiskId = tape.Id, ImageBinary = new byte[] { 1, 2, 3 }, Createtime = DateTime.Now });

            // The images are sorted by Id so the comparison does not depend on the order
            // getDiskImage returns them.
            var images = SotrageMgr.getDiskImage(tape.Id).OrderBy(i => i.Id).Select(i => i.Id).ToArray();
            Assert.Equal(2, images.Length);
            var stored = Database().T_DiskImage.Where(i => i.DiskId == tape.Id).OrderBy(i => i.Id).ToArray();
            Assert.Equal(images, stored.Select(i => i.Id).ToArray());
            // The first stored picture is the large one only because ids are expected to grow in
            // insert order.
            Assert.Equal(large, stored[0].ImageBinary);
            Assert.Equal(new byte[] { 1, 2, 3 }, stored[1].ImageBinary);
        }

        [Fact]
        public void ATapeIsRequestedDecidedLentAndReturned()
        {
            var manager = SignIn("tapemgr");
            var borrower = SignIn("reader");
            var tape = AddTape(1);
            var refused = AddTape(1);
            // Both tapes get a pending request from the same borrower to the same manager, so the
            // decision alone tells them apart.
            Request(tape, borrower, manager);
            Request(refused, borrower, manager);

            SignInAgain(manager);
            // The expected array is in request order, so this check depends on the order
            // getBorrowUnCheckDisks returns its tapes.
            Assert.Equal(new[] { tape.Id, refused.Id }, SotrageMgr.getBorrowUnCheckDisks().Select(t => t.Id).ToArray());
            SotrageMgr.SubmitBorrowDisk(tape, 1);
            SotrageMgr.SubmitBorrowDisk(refused, 0);
            Assert.Empty(SotrageMgr.getBorrowUnCheckDisks());
            Assert.Equal(new[] { tape.Id }, SotrageMgr.getBorrowApprovedDisks().Select(t => t.Id).ToArray());
            Assert.Equal(new[] { refused.Id }, SotrageMgr.getBorrowRejectDisks().Select(t => t.Id).ToArray());
            Assert.Equal(new[] { tape.Id }, SotrageMgr.GetDiskBorrowItems_J(borrower.USERID).Select(t => t.Id).ToArray());
            // The approved tape's loan record is found with a second argument of 7. The refused
            // one is read straight from the table, where DepCheckStatus must be 0.
            Assert.Equal(1, SotrageMgr.GetDiskDrawByDiskID(tape.Id, 7).DepCheckStatus);
            Assert.Equal(0, Database().T_DiskWithDrawDetail.Single(d => d.DiskID == refused.Id).DepCheckStatus);

            // The tape's status is set to 2 before JHDisk with CHUKU, after which the borrower
            // must see it among borrowed tapes.
            tape.DiskStatus = 2;
            SotrageMgr.JHDisk(tape, (int)EDiskStatus.CHUKU);
            SignInAgain(borrower);
            Assert.Equal(new[] { tape.Id }, SotrageMgr.getBorrowDisk().Select(t => t.Id).ToArray());
            Assert.Equal(new[] { tape.Id }, SotrageMgr.GetDiskBorrowItems_H(borrower.USERID).Select(t => t.Id).ToArray());
            Assert.Equal(new int?[] { tape.Id }, SotrageMgr.getDiskDraws(borrower.USERID).Select(d => d.DiskID).ToArray());
            // The loan record is fetched with a second argument of 2. Its edited Remark must then
            // be in the table.
            var loan = SotrageMgr.GetDiskDrawByDiskID(tape.Id, 2);
            loan.Remark = "back by Friday";
            SotrageMgr.EditT_T_DiskWithDrawDetail(loan);
            Assert.Equal("back by Friday", Database().T_DiskWithDrawDetail.Single(d => d.ID == loan.ID).Remark);

            // After the return with HULAN, the borrower's lists are empty and the tape's only loan
            // record, found by SN, shows DiskStatus 1.
            tape.DiskStatus = 1;
            SotrageMgr.JHDisk(tape, (int)EDiskStatus.HULAN);
            Assert.Empty(SotrageMgr.getBorrowDisk());
            Assert.Empty(SotrageMgr.getDiskDraws(borrower.USERID));
            Assert.Equal(new int?[] { 1 }, SotrageMgr.getDiskDraws(tape.SN).Select(d => d.DiskStatus).ToArray());
            Assert.Equal(1, Database().T_ProgramIndexform.Single(t => t.Id == tape.Id).DiskStatus);
            // History keeps one entry per step in write order, so the approved tape has four and
            // the refused one two.
            Assert.Equal(new[] { "借阅磁带", "借阅审批通过", "磁带借阅出库", "磁带借阅回库" }, History(tape.Id));
            Assert.Equal(new[] { "借阅磁带", "借阅审批拒绝" }, History(refused.Id));
        }

        [Theory]
        [InlineData(EDiskStatus.HULAN, "磁带借阅回库")]
        [InlineData(EDiskStatus.HUIKU_BB, "回库转备播")]
        [InlineData(EDiskStatus.HUIKU_JH, "回库转节目带")]
        [InlineData(EDiskStatus.HUIKU_SC, "回库转素材带")]
        public void AReturnMovesTheLoanRecordToItsStatusAndWritesItsHistory(EDiskStatus status, string text)
        {
            var borrower = SignIn("lender");
            var tape = AddTape(2);
            // This loan record, created at status 2 with no request or decision, lets each return
            // status be tested on its own.
            SotrageMgr.InOutDisk(tape, new T_DiskWithDrawDetail { DiskID = tape.Id, BorrowApplor = borrower.USERID, DiskStatus = 2 });

            SotrageMgr.JHDisk(tape, (int)status);
            // The return status is written into the loan record, and its label becomes the newest
            // history entry.
            Assert.Equal((int)status, Database().T_DiskWithDrawDetail.Single(d => d.DiskID == tape.Id).DiskStatus);
            Assert.Equal(text, History(tape.Id).Last());
            Assert.Empty(SotrageMgr.getDiskDraws(borrower.USERID));
        }

        [Fact]
        public void ATapeIsReservedForBroadcast()
        {
            var keeper = SignIn("keeper");
            // Two tapes are added so the check can show that BeiboDisk changes only the tape it is
            // given.
            var tape = AddTape(1);
            var other = AddTape(1);

            SotrageMgr.BeiboDisk(tape);
            Assert.Equal(3, Database().T_ProgramIndexform.Single(t => t.Id == tape.Id).DiskStatus);
            Assert.Equal(1, Database().T_ProgramIndexform.Single(t => t.Id == other.Id).DiskStatus);
            var history = Database().T_DiskJHhistory.Single(h => h.DiskId == tape.Id);
            Assert.Equal("备播磁带", history.OperationType);
            // The history names the signed-in keeper as Operator.
            Assert.Equal(keeper.USERNAME, history.Operator);
            Assert.Equal("备播", SotrageMgr.getDiskItemIndexForms().Single(t => t.Id == tape.Id).DiskStatusLabel);
        }

        internal static T_ProgramIndexform AddTape(int status)
        {
            // SN and Program are made unique so lists shared with other tests still single out
            // this tape.
            var tape = new T_ProgramIndexform { SN = Unique("PT"), Program = Unique("program"), DiskStatus = status, InTime = DateTime.Now };
            SotrageMgr.AddDiskItemIndexForm(tape);
            return tape;
        }

        internal static void Request(T_ProgramIndexform tape, T_SystemUser borrower, T_SystemUser manager)
        {
            // A request sets the tape to status 0 and adds a loan record at status 0 that names
            // the borrower, the manager and the current time.
            tape.DiskStatus = 0;
            SotrageMgr.InOutDisk(tape, new T_DiskWithDrawDetail { DiskID = tape.Id, BorrowApplor = borrower.USERID, DepManager = manager.USERID, BorrowDate = DateTime.Now, DiskStatus = 0 });
        }

        internal static void SignInAgain(T_SystemUser user)
        {
            // This depends on the "pw-" plus user name password that TestData.SignIn sets, so it
            // works only for users made there.
            Assert.True(FrameworkMgr.IsLoginPass(user.USERNAME, Password("pw-" + user.USERNAME)));
        }

        static string[] History(int tapeId)
        {
            // Entries without an operation type are skipped, and ordering by ID gives the order
            // the entries were written.
            return Database().T_DiskJHhistory.Where(h => h.DiskId == tapeId && h.OperationType != null).OrderBy(h => h.ID).Select(h => h.OperationType).ToArray();
        }
    }
}
