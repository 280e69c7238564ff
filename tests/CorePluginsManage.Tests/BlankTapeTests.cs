/*
 * Runs the blank-tape methods of SotrageMgr against the shared test database. It covers stock
 * records kept by serial, the operation history, purchase requests with their items, the approval
 * lists chosen by status fields, draws, and the count of unused stock. Each test makes its own
 * rows with Unique serials, names and users, then reads them back through SotrageMgr or straight
 * from Database(). The approval tests switch the current user with SignIn or
 * FrameworkMgr.IsLoginPass, because those lists are read for whoever is signed in. The helpers at
 * the end add the disk types and requests the tests need.
 */
using System;
using System.Linq;
using Xunit;
using static CorePluginsManage.Tests.TestData;

namespace CorePluginsManage.Tests
{
    /// <summary>
    /// The "database" collection shares one DatabaseFixture server and database with the other
    /// classes, so rows left by earlier tests stay visible and every query here must single out
    /// this test's own rows.
    /// </summary>
    [Collection("database")]
    public class BlankTapeTests
    {
        [Fact]
        public void BlankTapeStockIsKeptBySerial()
        {
            // Both serials share one new disk type. The first tape is edited and the second
            // deleted, so each step is checked against a row the other step leaves alone.
            var type = AddDiskType();
            string first = Unique("SN"), second = Unique("SN");
            SotrageMgr.AddBlankDiskInfo(new T_BlankDiskInfo { SN = first, DiskType = type.id, Total = 10, Status = 1 });
            SotrageMgr.AddBlankDiskInfo(new T_BlankDiskInfo { SN = second, DiskType = type.id, Total = 4, Status = 1 });

            // The lookup by serial returns the first tape with Total 10, not the second tape's 4.
            var tape = SotrageMgr.getBlankDiskInfoBySN(first);
            Assert.Equal(10, tape.Total);
            Assert.Contains(SotrageMgr.AllblankdisksInfo(), t => t.SN == second);

            // The edit is made on the entity the lookup returned. It is checked by reading the
            // database directly rather than through the manager.
            tape.StorageNo = "A-12";
            SotrageMgr.EditBlankDiskInfo(tape);
            Assert.Equal("A-12", Database().T_BlankDiskInfo.Single(t => t.SN == first).StorageNo);

            // Deletion takes the looked-up entity. Afterwards the lookup yields null and no row
            // with that serial is left.
            SotrageMgr.DeleteBlankDiskInfo(SotrageMgr.getBlankDiskInfoBySN(second));
            Assert.Null(SotrageMgr.getBlankDiskInfoBySN(second));
            Assert.Equal(0, Database().T_BlankDiskInfo.Count(t => t.SN == second));

            // A manager disposed by one caller leaves the others a working one.
            ((IDisposable)new SotrageMgr()).Dispose();
            // The static lookup still reaches the stored StorageNo after an instance has been
            // disposed.
            Assert.Equal("A-12", SotrageMgr.getBlankDiskInfoBySN(first).StorageNo);
        }

        [Fact]
        public void BlankTapeHistoryIsSavedAtOnce()
        {
            // A random six-digit form id tags both history rows, so the query can pick out just
            // these two.
            int formId = new Random().Next(100000, 999999);
            SotrageMgr.InsertBlankDiskHistory(new T_BlankDiskJHhistory { BlankDiskId = 1, FormId = formId, OperationType = "入库", Operator = "keeper", Operatime = DateTime.Now });
            SotrageMgr.InsertBlankDiskHistory(new T_BlankDiskJHhistory { BlankDiskId = 2, FormId = formId, OperationType = "出库", Operator = "keeper", Operatime = DateTime.Now });

            // Ordering by Id shows both rows were stored in the order inserted, with no separate
            // save call in the test.
            Assert.Equal(new[] { "入库", "出库" }, Database().T_BlankDiskJHhistory.Where(h => h.FormId == formId).OrderBy(h => h.Id).Select(h => h.OperationType).ToArray());
        }

        [Fact]
        public void PurchaseRequestsKeepTheirItems()
        {
            var applicant = SignIn("buyer");
            var type = AddDiskType();
            // The applicant's USERID keys the request. The exact comparison of getBlankApply below
            // expects no other request from this user.
            var request = new T_BlankDisk { Applyer = applicant.USERID, ApplyDate = DateTime.Now, Description = "for news" };
            SotrageMgr.AddBlankDisk(request);
            // request.ID is read after AddBlankDisk has stored the request, so both items point at
            // the stored row.
            SotrageMgr.AddBlankDiskItem(new T_BlakDiskItem { BlankDiskId = request.ID, DiskType = type.id, Total = 30, RMB = 12.5m });
            SotrageMgr.AddBlankDiskItem(new T_BlakDiskItem { BlankDiskId = request.ID, DiskType = type.id, Total = 20, RMB = 3.25m });

            // Items come back in the order added. Total and RMB are nullable, hence .Value.
            var items = SotrageMgr.getBlankDiskItems(request.ID);
            Assert.Equal(new[] { 30, 20 }, items.Select(i => i.Total.Value).ToArray());
            Assert.Equal(new[] { 12.5m, 3.25m }, items.Select(i => i.RMB.Value).ToArray());
            Assert.Equal(new[] { request.ID }, SotrageMgr.getBlankApply(applicant.USERID).Select(a => a.ID).ToArray());
            Assert.Contains(SotrageMgr.AllBlankApply(), a => a.ID == request.ID);

            // EditBlankDisk and EditT_BlankDisk are each given the same object after one change.
            // The stored row shows both changes.
            request.Description = "for news and sport";
            SotrageMgr.EditBlankDisk(request);
            request.RejectReason = "none";
            SotrageMgr.EditT_BlankDisk(request);
            var stored = Database().T_BlankDisk.Single(a => a.ID == request.ID);
            Assert.Equal("for news and sport", stored.Description);
            Assert.Equal("none", stored.RejectReason);

            // Once the request is deleted, the applicant's request list is empty.
            SotrageMgr.DeleteBlankDisk(request);
            Assert.Empty(SotrageMgr.getBlankApply(applicant.USERID));
        }

        [Fact]
        public void ApprovalListsShowTheRequestsOfTheCurrentManager()
        {
            var manager = SignIn("depmgr");
            // The three requests differ only in DepCheckStatus and IsBatckApply. pending has
            // neither set, approved has DepCheckStatus 1, and batch has IsBatckApply 1.
            var pending = AddRequest(manager.USERID, null, null, null, null);
            var approved = AddRequest(manager.USERID, 1, null, null, null);
            var batch = AddRequest(manager.USERID, null, null, 1, null);

            // The lists are compared exactly and in insertion order. A request with no
            // DepCheckStatus counts as unchecked and unapproved, batch or not. DepCheckStatus 1
            // counts as approved. Nothing is rejected, since no DepCheckStatus is 0. The unset
            // batch request appears in both batch lists.
            Assert.Equal(new[] { pending.ID, batch.ID }, SotrageMgr.NoChecked_BlankDisks().Select(a => a.ID).ToArray());
            Assert.Equal(new[] { pending.ID, batch.ID }, SotrageMgr.AllUnApproveBlankApply().Select(a => a.ID).ToArray());
            Assert.Equal(new[] { approved.ID }, SotrageMgr.AllApproveBlankApply().Select(a => a.ID).ToArray());
            Assert.Empty(SotrageMgr.AllRejectBlankApply());
            Assert.Equal(new[] { batch.ID }, SotrageMgr.AllUnApproveBlankBatchApply().Select(a => a.ID).ToArray());
            Assert.Equal(new[] { batch.ID }, SotrageMgr.AllApproveBlankBatchApply().Select(a => a.ID).ToArray());
            Assert.Contains(SotrageMgr.AllCheckedBlankApply(), a => a.ID == approved.ID);
        }

        [Fact]
        public void EachApprovalListHoldsARequestOnlyWhileItsStatusesPutItThere()
        {
            var company = SignIn("corpmgr");
            var manager = SignIn("depmgr");
            // One batch request names both the department manager and the company manager, with
            // DepCheckStatus unset. Its statuses are then changed step by step, and every list is
            // checked after each edit.
            var request = AddRequest(manager.USERID, null, company.USERID, 1, null);

            // DepCheckStatus 0 moves the request into the rejected list and out of the unapproved
            // and checked lists.
            request.DepCheckStatus = 0;
            SotrageMgr.EditBlankDisk(request);
            Assert.Empty(SotrageMgr.AllUnApproveBlankApply());
            Assert.Equal(new[] { request.ID }, SotrageMgr.AllRejectBlankApply().Select(a => a.ID).ToArray());
            Assert.DoesNotContain(SotrageMgr.AllCheckedBlankApply(), a => a.ID == request.ID);
            // Signing in as the company manager makes that user current, so the batch lists that
            // follow are read for that user.
            Assert.True(FrameworkMgr.IsLoginPass(company.USERNAME, Password("pw-" + company.USERNAME)));
            Assert.Empty(SotrageMgr.AllUnApproveBlankBatchApply());

            // With DepCheckStatus 1 the request shows in both batch lists and in the checked list.
            request.DepCheckStatus = 1;
            SotrageMgr.EditBlankDisk(request);
            Assert.Equal(new[] { request.ID }, SotrageMgr.AllUnApproveBlankBatchApply().Select(a => a.ID).ToArray());
            Assert.Equal(new[] { request.ID }, SotrageMgr.AllApproveBlankBatchApply().Select(a => a.ID).ToArray());
            Assert.Contains(SotrageMgr.AllCheckedBlankApply(), a => a.ID == request.ID);

            // Status 2 takes the request out of the approved batch list and the checked list.
            request.Status = 2;
            SotrageMgr.EditBlankDisk(request);
            Assert.Empty(SotrageMgr.AllApproveBlankBatchApply());
            Assert.DoesNotContain(SotrageMgr.AllCheckedBlankApply(), a => a.ID == request.ID);
            // Back as the department manager, the request is missing from the unapproved batch
            // list. It is still in the approved list, because DepCheckStatus stays 1.
            Assert.True(FrameworkMgr.IsLoginPass(manager.USERNAME, Password("pw-" + manager.USERNAME)));
            Assert.Empty(SotrageMgr.AllUnApproveBlankBatchApply());
            Assert.Equal(new[] { request.ID }, SotrageMgr.AllApproveBlankApply().Select(a => a.ID).ToArray());
        }

        [Fact]
        public void BlankTapeDrawsGoThroughApproval()
        {
            var manager = SignIn("drawmgr");
            string first = Unique("SN"), second = Unique("SN");
            // Each tape has one unit. The draw names both serials in BlankDiskSN_JY as a comma
            // list with a trailing comma.
            SotrageMgr.AddBlankDiskInfo(new T_BlankDiskInfo { SN = first, Total = 1 });
            SotrageMgr.AddBlankDiskInfo(new T_BlankDiskInfo { SN = second, Total = 1 });
            var draw = new T_BlankDiskDraw { applyer = manager.USERID, DepManager = manager.USERID, Total = 2, BlankDiskSN_JY = first + "," + second + ",", applytime = DateTime.Now };
            // A second draw with no serials and no applytime is the one that gets rejected.
            var other = new T_BlankDiskDraw { applyer = manager.USERID, DepManager = manager.USERID, Total = 1 };
            SotrageMgr.AddBlankDiskDraw(draw);
            SotrageMgr.AddBlankDiskDraw(other);

            Assert.Contains(SotrageMgr.getBlankDiskDrawS(), d => d.Id == draw.Id);
            // Before any edit, both draws count as unchecked and are listed in the order added.
            Assert.Equal(new[] { draw.Id, other.Id }, SotrageMgr.UnCheckBlankDiskDrawS().Select(d => d.Id).ToArray());

            // DepCheckStatus 1 with Status 0 puts the draw in the approved list and in the
            // approved-and-not-input list.
            draw.DepCheckStatus = 1;
            draw.Status = 0;
            SotrageMgr.EditBlankDiskDraw(draw);
            // DepCheckStatus 0 rejects the other draw. After both edits the unchecked list is
            // empty.
            other.DepCheckStatus = 0;
            SotrageMgr.EditBlankDiskDraw(other);
            Assert.Empty(SotrageMgr.UnCheckBlankDiskDrawS());
            Assert.Equal(new[] { draw.Id }, SotrageMgr.ApprovedBlankDiskDrawS().Select(d => d.Id).ToArray());
            Assert.Equal(new[] { other.Id }, SotrageMgr.RejectBlankDiskDrawS().Select(d => d.Id).ToArray());
            Assert.Contains(SotrageMgr.ApprovedAndNotInputBlankDiskDrawS(), d => d.Id == draw.Id);
            // The serial list resolves to the two tapes in their listed order. The trailing comma
            // adds no entry.
            Assert.Equal(new[] { first, second }, SotrageMgr.getBlankDiskByApplyor(draw, manager.USERID).Select(t => t.SN).ToArray());

            // Status 1 takes the draw out of the approved-and-not-input list, and the stored row
            // keeps Status 1.
            draw.Status = 1;
            SotrageMgr.EditBlankDiskDraw(draw);
            Assert.DoesNotContain(SotrageMgr.ApprovedAndNotInputBlankDiskDrawS(), d => d.Id == draw.Id);
            Assert.Equal(1, Database().T_BlankDiskDraw.Single(d => d.Id == draw.Id).Status);
        }

        [Fact]
        public void UnusedBlankTapesAreTheStockLessTheDrawsInStatusesTwoToSeven()
        {
            var type = AddDiskType();
            var number = new T_DiskTypeNo { DiskTypeNo = Unique("90min") };
            FrameworkMgr.AddT_DiskTypeNo(number);
            var department = new T_Department { DepartmentName = Unique("Stock") };
            FrameworkMgr.AddDepartment(department);
            // The type and number pair is new and has no stock yet, so the count starts at zero.
            Assert.Equal(0, SotrageMgr.UnUsingBlankDiskTotal(type.id, number.id));

            // The request belongs to a new department. Its two items add 30 and 20 units, 50 in
            // all, under this type and number.
            var request = new T_BlankDisk { Department = department.Id };
            SotrageMgr.AddBlankDisk(request);
            SotrageMgr.AddBlankDiskItem(new T_BlakDiskItem { BlankDiskId = request.ID, DiskType = type.id, DiskTypeNo = number.id, Total = 30 });
            SotrageMgr.AddBlankDiskItem(new T_BlakDiskItem { BlankDiskId = request.ID, DiskType = type.id, DiskTypeNo = number.id, Total = 20 });
            // Each pair is {Total, Status}. Only the draws with status 2 (12 units) and 7 (5
            // units) are subtracted. Status 1 (100 units) and status 8 (7 units) lie outside two
            // to seven, so 50 - 12 - 5 = 33 remain.
            foreach (var drawn in new[] { new[] { 12, 2 }, new[] { 5, 7 }, new[] { 100, 1 }, new[] { 7, 8 } })
                SotrageMgr.AddBlankDiskDraw(new T_BlankDiskDraw { DiskType = type.id, DiskTypeNo = number.id, Total = drawn[0], Status = drawn[1] });

            Assert.Equal(50 - 12 - 5, SotrageMgr.UnUsingBlankDiskTotal(type.id, number.id));
        }

        /// <summary>
        /// Adds a disk type with a Unique name and returns it, so callers can use the id it was
        /// given when added.
        /// </summary>
        static T_DiskType AddDiskType()
        {
            var type = new T_DiskType { DiskType = Unique("type") };
            FrameworkMgr.AddDiskType(type);
            return type;
        }

        /// <summary>
        /// Adds a request with the given department manager and nullable status fields. Passing
        /// null leaves a field unset, which the approval lists treat as not yet checked.
        /// </summary>
        static T_BlankDisk AddRequest(int depManager, int? depCheck, int? corpManager, int? batch, int? status)
        {
            var request = new T_BlankDisk { DepManager = depManager, DepCheckStatus = depCheck, CorpManager = corpManager, IsBatckApply = batch, Status = status };
            SotrageMgr.AddBlankDisk(request);
            return request;
        }
    }
}
