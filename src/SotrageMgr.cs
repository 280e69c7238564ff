/*
 * Provides static data access for blank tape stock, blank-tape requests and loans, program tape
 * loans and returns, and books, all through one entity context held in a static field. Most
 * methods either add an entity and save it at once, or run a LINQ query and turn the results into
 * an array. Many queries filter on the current user's USERID, so their results depend on who is
 * logged in. Tape movements update the tape row and its loan detail, then append a T_DiskJHhistory
 * row with the user name and time, and each step is saved separately. UnUsingBlankDiskTotal alone
 * runs raw SQL through ADO.NET.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessOpertion.Interfaces;
using System.Configuration;
using System.Data.SqlClient;
namespace CorePluginsManage
{
    /// <summary>
    /// All data members are static, so an instance matters only for Dispose, which resets the
    /// context that every static method uses.
    /// </summary>
    public class SotrageMgr : IDisposable
    {
        /// <summary>
        /// One context for the whole process: every method reads and saves through it, so
        /// SaveChanges in any method also writes changes made earlier elsewhere and not yet saved.
        /// </summary>
        private static CSharpGeneralMisEntities DBAccess = new CSharpGeneralMisEntities();
        #region 新增空白磁带信息
        public static void AddBlankDiskInfo(T_BlankDiskInfo disk)
        {
            // The entity is saved at once. A failing save leaves it added in the shared context,
            // so the next SaveChanges from any method tries it again.
            DBAccess.T_BlankDiskInfo.AddObject(disk);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 修改空白磁带信息
        /// <summary>
        /// 修改空白磁带信息
        /// </summary>
        /// <param name="disk"></param>
        public static void EditBlankDiskInfo(T_BlankDiskInfo disk)
        {
            // Looks up the tracked row with the same Id and then calls SaveChanges, which writes
            // whatever changes the shared context is tracking at that moment. SingleOrDefault
            // throws if more than one row has the Id.
            var result = (from d in DBAccess.T_BlankDiskInfo where d.Id == disk.Id select d).SingleOrDefault();
            result = disk;
            DBAccess.SaveChanges();
        }
        #endregion
        #region 删除空白磁带信息
        /// <summary>
        /// 删除空白磁带信息
        /// </summary>
        /// <param name="disk"></param>
        public static void DeleteBlankDiskInfo(T_BlankDiskInfo disk)
        {
            // DeleteObject needs an entity attached to this shared context, such as one returned
            // by the query methods here.
            DBAccess.T_BlankDiskInfo.DeleteObject(disk);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 得到全部空白磁带信息
        public static T_BlankDiskInfo[] AllblankdisksInfo()
        {
            
            var blankdisks = from m in DBAccess.T_BlankDiskInfo
                             select m ;
            return blankdisks.ToArray();
        }
        #endregion
        #region 全部未审批申请
        public static T_BlankDisk[] AllUnApproveBlankApply()
        {
            // Only requests assigned to the current user as department manager with no department
            // decision yet; DepCheckStatus null is translated to an IS NULL test.
            var result = from m in DBAccess.T_BlankDisk
                         where m.DepManager == GlobalInfo.CurrentUser.USERID && m.DepCheckStatus == null
                         select m;
            return result.ToArray();
        }

        public static T_BlankDisk[] AllUnApproveBlankBatchApply()
        {
            // Batch requests whose Status is null or anything but 2. Rows with IsBatckApply null
            // do not match the comparison with 1.
            var result = from m in DBAccess.T_BlankDisk
                         where m.IsBatckApply.Value == 1 && (!m.Status.HasValue || (m.Status.HasValue && m.Status != 2))
                         select m;
            // && binds tighter than ||, so a row matches if the user is its department manager, or
            // if the department approved it (1) and the user is its corporate manager. For
            // example, DepManager 5, DepCheckStatus 1, CorpManager 9 matches when the current
            // USERID is 9.
            var result1 = from result_ in result
                          where (result_.DepManager.HasValue && result_.DepManager == GlobalInfo.CurrentUser.USERID
                          || result_.DepCheckStatus.HasValue && result_.DepCheckStatus == 1 && result_.CorpManager.HasValue && result_.CorpManager == GlobalInfo.CurrentUser.USERID)
                          select result_;
            return result1.ToArray();
        }
        #endregion
        #region 审核了的但还未登记入库的申请
        public static T_BlankDiskDraw[] ApprovedAndNotInputBlankDiskDrawS()
        {
            // Draw requests the department approved (1) whose Status is set and is not 1. A null
            // Status is excluded by HasValue.
            var result = from d in DBAccess.T_BlankDiskDraw
                         where d.DepCheckStatus == 1 && d.Status.HasValue && d.Status.Value != 1
                         select d;
            return result.ToArray();
        }
        #endregion
        #region 全部已审批申请
        /// <summary>
        /// 全部已审批的
        /// </summary>
        /// <returns></returns>
        public static T_BlankDisk[] AllApproveBlankApply()
        {
            // Requests for the current department manager with DepCheckStatus exactly 1; null and
            // 0 rows fall out.
            var result = from m in DBAccess.T_BlankDisk
                         where m.DepManager == GlobalInfo.CurrentUser.USERID && m.DepCheckStatus.HasValue && m.DepCheckStatus == 1
                         select m;
            return result.ToArray();
        }
        #endregion
        #region 全部拒绝的审批申请
        /// <summary>
        /// 全部拒绝的
        /// </summary>
        /// <returns></returns>
        public static T_BlankDisk[] AllRejectBlankApply()
        {
            // Same filter as the approved list, but with DepCheckStatus 0, so each decided request
            // appears in only one of the two lists.
            var result = from m in DBAccess.T_BlankDisk
                         where m.DepManager == GlobalInfo.CurrentUser.USERID && m.DepCheckStatus.HasValue && m.DepCheckStatus == 0
                         select m;
            return result.ToArray();
        }

        public static T_BlankDisk[] AllApproveBlankBatchApply()
        {
            var result = from m in DBAccess.T_BlankDisk
                         where m.IsBatckApply.Value == 1 && (!m.Status.HasValue || (m.Status.HasValue && m.Status != 2))
                         select m;
            // The filter is the same as in AllUnApproveBlankBatchApply: batch requests with Status
            // not 2, for the department manager, or for the corporate manager once DepCheckStatus
            // is 1.
            var result1 = from result_ in result
                          where (result_.DepManager.HasValue && result_.DepManager == GlobalInfo.CurrentUser.USERID
                          || result_.DepCheckStatus.HasValue && result_.DepCheckStatus == 1 && result_.CorpManager.HasValue && result_.CorpManager == GlobalInfo.CurrentUser.USERID)
                          select result_;
            return result1.ToArray();
        }
        #endregion
        #region 全部未审批空白磁带借出
        public static T_BlankDiskDraw[] UnCheckBlankDiskDrawS()
        {
            // Draw requests for the current department manager that have no DepCheckStatus at all.
            var result = from d in DBAccess.T_BlankDiskDraw
                         where d.DepManager == GlobalInfo.CurrentUser.USERID && !d.DepCheckStatus.HasValue
                         select d;
            return result.ToArray();
        }
        #endregion
        #region 全部已通过的审批
        /// <summary>
        /// 审批已通过的
        /// </summary>
        /// <returns></returns>
        public static T_BlankDiskDraw[] ApprovedBlankDiskDrawS()
        {
            // A DepCheckStatus of 1 is the approved side. The next method uses 0 for refusals, and
            // the list before it uses null for undecided requests.
            var result = from d in DBAccess.T_BlankDiskDraw
                         where d.DepManager == GlobalInfo.CurrentUser.USERID && d.DepCheckStatus == 1
                         select d;
            return result.ToArray();
        }
        #endregion
        #region 全部拒绝的审批
        /// <summary>
        /// 拒绝的借出申请
        /// </summary>
        /// <returns></returns>
        public static T_BlankDiskDraw[] RejectBlankDiskDrawS()
        {
            // Refused draw requests for the current department manager, marked by DepCheckStatus
            // 0.
            var result = from d in DBAccess.T_BlankDiskDraw
                         where d.DepManager == GlobalInfo.CurrentUser.USERID && d.DepCheckStatus == 0
                         select d;
            return result.ToArray();
        }
        #endregion
        #region 通过SN获取磁带
        public static T_BlankDiskInfo getBlankDiskInfoBySN(string sn)
        {
            var result = from m in DBAccess.T_BlankDiskInfo
                         where m.SN == sn
                         select m;
            // Returns null when no tape has the SN, and throws if several share it.
            return result.SingleOrDefault();
        }
        #endregion
        #region 插入历史记录
        /// <summary>
        /// Adds the history row and saves it on its own, with no link to any tape update made
        /// before.
        /// </summary>
        public static void InsertBlankDiskHistory(T_BlankDiskJHhistory entity)
        {
            DBAccess.T_BlankDiskJHhistory.AddObject(entity);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 获取申请使用的空白磁带
        public static T_BlankDiskInfo[] getBlankDiskByApplyor(T_BlankDiskDraw draw, int userid)
        {
            // BlankDiskSN_JY holds serial numbers separated by commas. Segments are not trimmed,
            // so each must equal an SN exactly to be found.
            string[] blankdisk = draw.BlankDiskSN_JY.Split(new char[]{','});
            List<T_BlankDiskInfo> lst = new List<T_BlankDiskInfo>();
            // One query per serial number. For "A1,B2" with only A1 in stock, the result holds
            // A1's row alone, since missing SNs are skipped.
            Array.ForEach(blankdisk,s=>{
                var result = (from m in DBAccess.T_BlankDiskInfo
                          where m.SN == s
                          select m).SingleOrDefault();
                if (result != null)
                    lst.Add(result);
            });
            
            return lst.ToArray();
        }
        #endregion
        #region 新增空白磁带图片
        /// <summary>
        /// 新增空白磁带图片
        /// </summary>
        /// <param name="image"></param>
        public static void AddDiskImage(T_DiskImage image)
        {
            DBAccess.T_DiskImage.AddObject(image);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 得到全部空白磁带 

        /// <summary>
        /// 得到全部空白磁带
        /// </summary>
        /// <returns></returns>
        public static T_BlankDisk[] AllBlankApply()
        {
            // Every blank-tape request with no filter at all.
            var blankdisks = from m in DBAccess.T_BlankDisk
                             select m;
            return blankdisks.ToArray();
        }
        /// <summary>
        /// 得到某人提交的空白磁带申请
        /// </summary>
        /// <returns></returns>
        public static T_BlankDisk[] getBlankApply(int applyor)
        {
            // Requests whose Applyer equals the given id. Rows with a null Applyer do not match.
            var blankdisks = from m in DBAccess.T_BlankDisk
                             where m.Applyer.Value == applyor
                             select m;
            return blankdisks.ToArray();
        }
        #endregion
        #region 审核时查找对应的空白磁带申请
        /// <summary>
        /// 审核时查找对应的空白磁带申请
        /// </summary>
        /// <returns></returns>
        public static T_BlankDisk[] AllCheckedBlankApply()
        {
            // Requests the department approved (1) that have no Status yet.
            var result = from m in DBAccess.T_BlankDisk
                         where m.DepCheckStatus != null && m.DepCheckStatus == 1 && !m.Status.HasValue
                         select m;
            return result.ToArray();
        }
        #endregion
        #region 新增空白磁带
        /// <summary>
        /// 新增空白磁带
        /// </summary>
        /// <param name="disk"></param>
        public static void AddBlankDisk(T_BlankDisk disk)
        {
            DBAccess.T_BlankDisk.AddObject(disk);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 修改空白磁带
        /// <summary>
        /// 修改空白磁带
        /// </summary>
        /// <param name="disk"></param>
        public static void EditBlankDisk(T_BlankDisk disk)
        {
            // Finds the request with the same ID and then saves all pending changes in the shared
            // context. SingleOrDefault throws on a duplicate ID.
            var result = (from d in DBAccess.T_BlankDisk where d.ID == disk.ID select d).SingleOrDefault();
            result = disk;
            DBAccess.SaveChanges();
        }
        #endregion
        #region 删除空白磁带
        /// <summary>
        /// 删除空白磁带
        /// </summary>
        /// <param name="disk"></param>
        public static void DeleteBlankDisk(T_BlankDisk disk)
        {
            DBAccess.T_BlankDisk.DeleteObject(disk);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 新增空白磁带详细列表
        /// <summary>
        /// 新增空白磁带详细列表
        /// </summary>
        /// <param name="diskItems"></param>
        public static void AddBlankDiskItem(T_BlakDiskItem diskItems)
        {
            DBAccess.T_BlakDiskItem.AddObject(diskItems);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 得到空白磁带详细列表
        /// <summary>
        /// 得到空白磁带详细列表
        /// </summary>
        /// <returns></returns>
        public static T_BlakDiskItem[] getBlankDiskItems(int BlankDiskId)
        {
            // Detail lines belonging to one blank-tape request, matched on BlankDiskId. An id with
            // no lines gives an empty array.
            var result = from i in DBAccess.T_BlakDiskItem
                         where i.BlankDiskId == BlankDiskId
                         select i;
            return result.ToArray();
        }
        #endregion
        #region 新增空白磁带出借申请
        /// <summary>
        /// 新增空白磁带出借
        /// </summary>
        /// <param name="draw"></param>
        public static void AddBlankDiskDraw(T_BlankDiskDraw draw)
        {
            // Saves the new draw request at once through the shared context.
            DBAccess.T_BlankDiskDraw.AddObject(draw);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 获取所有空白磁带借出
        public static T_BlankDiskDraw[] getBlankDiskDrawS()
        {
            var result = from d in DBAccess.T_BlankDiskDraw
                         select d;
            return result.ToArray();
        }
        #endregion

        #region 修改空白磁带借出
        /// <summary>
        /// 修改空白磁带借出
        /// </summary>
        /// <param name="draw"></param>
        public static void EditBlankDiskDraw(T_BlankDiskDraw draw)
        {
            // Looks up the draw by Id and then calls SaveChanges, which writes whatever the shared
            // context is tracking at that moment.
            var result = (from i in DBAccess.T_BlankDiskDraw where i.Id == draw.Id select i).SingleOrDefault();
            result = draw;
            DBAccess.SaveChanges();
        }
        #endregion
        #region 新增磁带
        public static void AddDiskItemIndexForm(T_ProgramIndexform form)
        {
            DBAccess.T_ProgramIndexform.AddObject(form);
            DBAccess.SaveChanges();
        }
        #endregion
        

        #region 所有磁带
        public static T_ProgramIndexform[] getDiskItemIndexForms()
        {
            var result = from i in DBAccess.T_ProgramIndexform
                         select i;
            return result.ToArray();
        }
        #endregion
        #region 已审批磁带
        public static T_ProgramIndexform[] getApprovedDiskItemIndexForms()
        {
            // Program tapes with DiskStatus 1 only.
            var result = from d in DBAccess.T_ProgramIndexform
                         where d.DiskStatus == 1
                         select d;
            return result.ToArray();
        }
        #endregion
  
        #region 修改磁带
        /// <summary>
        /// 修改磁带信息
        /// </summary>
        /// <param name="form"></param>
        public static void EditT_ProgramIndexform(T_ProgramIndexform form)
        {
            // Looks up the tape by Id, then saves every pending change in the shared context.
            var result = (from ff in DBAccess.T_ProgramIndexform where ff.Id == form.Id select ff).SingleOrDefault();
            result = form;
            DBAccess.SaveChanges();
        }
        #endregion
        #region 修改磁带借出信息
        /// <summary>
        /// 修改磁带借出信息
        /// </summary>
        /// <param name="form"></param>
        public static void EditT_T_DiskWithDrawDetail(T_DiskWithDrawDetail form)
        {
            // Same lookup-then-save pattern as the other edit methods, here keyed on the loan
            // detail's ID.
            var result = (from ff in DBAccess.T_DiskWithDrawDetail where ff.ID == form.ID select ff).SingleOrDefault();
            result = form;
            DBAccess.SaveChanges();
        }
        #endregion

        #region 修改空白磁带
        /// <summary>
        /// 修改空白盘
        /// </summary>
        /// <param name="blank"></param>
        public static void EditT_BlankDisk(T_BlankDisk blank)
        {
            // Looks up the blank-tape request by ID and saves all pending changes in the shared
            // context.
            var result = (from b in DBAccess.T_BlankDisk where b.ID == blank.ID select b).SingleOrDefault();
            result = blank;
            DBAccess.SaveChanges();
        }
        #endregion
        #region 修改磁带
        public static void EditT_Disk(T_ProgramIndexform index)
        {
            // Same lookup-then-save pattern as EditT_ProgramIndexform, keyed on Id.
            var result = (from d in DBAccess.T_ProgramIndexform where d.Id == index.Id select d).SingleOrDefault();
            result = index;
            DBAccess.SaveChanges();

        }
        #endregion
       

        #region 主部门未审核的借出申请
        /// <summary>
        /// Returns the requests assigned to the current user as department manager that are not
        /// yet checked.
        /// </summary>
        public static T_BlankDisk[] NoChecked_BlankDisks()
        {
            // Uses the same filter as AllUnApproveBlankApply: the current user is the department
            // manager and DepCheckStatus is null.
            var result = from m in DBAccess.T_BlankDisk
                         where m.DepManager == GlobalInfo.CurrentUser.USERID && m.DepCheckStatus == null
                         select m;
            return result.ToArray();
        }
        #endregion

        #region 获取当前规格空白带的数量
        /// <summary>
        /// 获取某个规格的空白带的总数量
        /// </summary>
        public static int  UnUsingBlankDiskTotal(int diskType, int diskTypeNo)
        {
            // The first subquery sums Total over detail lines of the given type and type number,
            // through inner joins to department, disk type and type number. The second sums Total
            // over draws with Status 2 to 7. isnull turns an empty sum into 0, so with 50 in stock
            // and 20 drawn the result is 30, and with nothing drawn it is 50. Nothing keeps the
            // result from going below zero.
            string sql = "Select " +
                         "(SELECT isnull(sum(b.Total),0) as total from "+
                  "dbo.T_BlankDisk as A,"+
                  "dbo.T_BlakDiskItem AS B,"+
                  "dbo.T_Department as D,"+
                  "dbo.T_DiskType AS T,"+
                  "T_DiskTypeNo AS TN WHERE A.id=B.BlankDiskId AND Department=D.Id AND B.DiskType=T.Id AND TN.id=B.DiskTypeNo " +
                  "and B.DiskType=@diskType and B.DiskTypeNo=@diskTypeNo)" +
                         "-(select isnull(SUM(total),0) from dbo.T_BlankDiskDraw where Status in(2,3,4,5,6,7) and DiskType=@diskType and DiskTypeNo=@diskTypeNo)"
                         ;
            object blankTotal=null;
                         
            // Reads the "Conn" connection string from the application config. A missing entry
            // makes this line throw NullReferenceException.
            string connstr = ConfigurationManager.ConnectionStrings["Conn"].ConnectionString;
            using (SqlConnection connection = new SqlConnection(connstr))
            {

                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                // The two ints go in as parameters and each is used twice in the SQL, so both
                // subqueries filter on the same type and type number.
                command.Parameters.AddWithValue("@diskType", diskType);
                command.Parameters.AddWithValue("@diskTypeNo", diskTypeNo);
                 blankTotal = command.ExecuteScalar();
                command.Dispose();
                connection.Close();
            }

            
            // The query always returns one row, with a number built from the two sums, so the
            // scalar is parsed back to int.
            return int.Parse(blankTotal.ToString());

        }
        #endregion

        #region 获取磁带的借出情况
        /// <summary>
        /// 获取磁带的借出情况
        /// </summary>
        /// <param name="diskId"></param>
        /// <returns></returns>
        public static T_DiskWithDrawDetail GetDiskDrawByDiskID(int diskId, int status)
        {
            // The join only requires the tape row to exist. FirstOrDefault returns the first loan
            // detail with this DiskID and status, or null if none.
            var result = from disk in DBAccess.T_ProgramIndexform
                         from draw in DBAccess.T_DiskWithDrawDetail
                         where disk.Id == draw.DiskID && draw.DiskStatus == status && draw.DiskID == diskId
                         select draw;
            return result.FirstOrDefault();
        }
        #endregion

        #region 获取可借出的磁带
        /// <summary>
        /// 获取可借出的磁带(返还/借转播)
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public static T_ProgramIndexform[] GetDiskBorrowItems_J(int userid)
        {

            // Tapes at DiskStatus 7 that have a loan detail whose BorrowApplor is the given user.
            // A tape with several such details appears once for each one.
            var result = from disk in DBAccess.T_ProgramIndexform
                         from draw in DBAccess.T_DiskWithDrawDetail
                         where disk.DiskStatus == 7 && draw.DiskID == disk.Id && draw.BorrowApplor.Value == userid
                         select disk;
            return result.ToArray();
        }
        /// <summary>
        /// 获取可借出的磁带(返回/借转播)
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public static T_ProgramIndexform[] GetDiskBorrowItems_H(int userid)
        {

            // Same join as the method above, but for tapes at DiskStatus 2.
            var result = from disk in DBAccess.T_ProgramIndexform
                         from draw in DBAccess.T_DiskWithDrawDetail
                         where disk.DiskStatus == 2 && draw.DiskID == disk.Id && draw.BorrowApplor.Value == userid
                         select disk;
            return result.ToArray();
        }

        #endregion

        #region 出入磁带库（借出/返还）
        /// <summary>
        /// 出入磁带库
        /// </summary>
        /// <param name="disk"></param>
        public static void InOutDisk(T_ProgramIndexform disk, T_DiskWithDrawDetail detail)
        {

            // The lookup makes the tape row tracked. The following SaveChanges writes whatever
            // changes the shared context is tracking.
            var result = (from d in DBAccess.T_ProgramIndexform where d.Id == disk.Id select d).SingleOrDefault();
            result = disk;
            DBAccess.SaveChanges();
            // The new loan detail is saved in a separate step, so it stays even if the history
            // insert below fails.
            DBAccess.T_DiskWithDrawDetail.AddObject(detail);
            DBAccess.SaveChanges();
            // DiskId comes from disk.Id, because result was just set to the passed tape.
            T_DiskJHhistory jh = new T_DiskJHhistory();
            jh.DiskId = result.Id;
            // Reading .Value throws if the passed DiskStatus is null. Only status 0 gets an
            // operation label, and any other status leaves OperationType unset.
            switch (disk.DiskStatus.Value)
            { 
                case 0:
                    jh.OperationType = "借阅磁带";
                    break;
            }
            jh.Operator = GlobalInfo.CurrentUser.USERNAME;
            jh.Operatetime = DateTime.Now;
            DBAccess.T_DiskJHhistory.AddObject(jh);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 备播磁带
        /// <summary>
        /// 备播磁带
        /// </summary>
        /// <param name="disk"></param>
        public static void BeiboDisk(T_ProgramIndexform disk)
        {
            // Throws NullReferenceException when no tape has this Id, because result is used
            // without a check.
            var result = (from d in DBAccess.T_ProgramIndexform where d.Id == disk.Id select d).SingleOrDefault();
            // Only the status field of the tracked row is changed, so other fields of the passed
            // tape are ignored here.
            result.DiskStatus = 3;
            DBAccess.SaveChanges();
            T_DiskJHhistory jh = new T_DiskJHhistory();
            jh.DiskId = result.Id;
            jh.OperationType = "备播磁带";
            jh.Operator = GlobalInfo.CurrentUser.USERNAME;
            jh.Operatetime = DateTime.Now;
            DBAccess.T_DiskJHhistory.AddObject(jh);
            DBAccess.SaveChanges();
        }



        #endregion
        #region 节目带回库
        /// <summary>
        /// N is the target loan status. It picks which current loan detail to move and which
        /// history label to write.
        /// </summary>
        public static void JHDisk(T_ProgramIndexform disk,int N)
        {

            // Looks up the tape and saves all pending changes before the loan detail is touched.
            var result = (from d in DBAccess.T_ProgramIndexform where d.Id == disk.Id select d).SingleOrDefault();
            result = disk;
            DBAccess.SaveChanges();
            T_DiskWithDrawDetail draw = null;
            switch (N)
            {
                case (int)EDiskStatus.CHUKU:
                    // When N is CHUKU, the detail to move is the one at status 7. For any other N
                    // it is the detail at CHUKU. SingleOrDefault throws if more than one detail
                    // matches.
                    draw = (from d in DBAccess.T_DiskWithDrawDetail where d.DiskID == disk.Id && d.DiskStatus.Value == 7 select d).SingleOrDefault();
                    break;
                default:
                    draw = (from d in DBAccess.T_DiskWithDrawDetail where d.DiskID == disk.Id && d.DiskStatus.Value == (int)EDiskStatus.CHUKU select d).SingleOrDefault(); 
                    break;
                    
            }
            
            // If no detail matched, draw is null and this assignment throws NullReferenceException
            // after the tape save above has already been written.
            draw.DiskStatus = N; 
            DBAccess.SaveChanges();
            T_DiskJHhistory jh = new T_DiskJHhistory();
            jh.DiskId = disk.Id;
            jh.Operatetime = DateTime.Now;
            // Gives the history row a label for the five named statuses. For any other N,
            // OperationType stays unset, but the row is still saved.
            switch (N)
            {
            
                case (int)EDiskStatus.CHUKU:
                    jh.OperationType = "磁带借阅出库";
                     break;
                case (int)EDiskStatus.HULAN:
                    jh.OperationType = "磁带借阅回库";
                    break;
                case (int)EDiskStatus.HUIKU_BB:
                    jh.OperationType = "回库转备播";
                    break;
                case (int)EDiskStatus.HUIKU_JH:
                    jh.OperationType = "回库转节目带";
                    break;
                case (int)EDiskStatus.HUIKU_SC:
                    jh.OperationType = "回库转素材带";
                    break;

            }

            jh.Operator = GlobalInfo.CurrentUser.USERNAME;
            DBAccess.T_DiskJHhistory.AddObject(jh);
            DBAccess.SaveChanges();

        }
        #endregion
        #region 磁带借阅列表

        /// <summary>
        /// 获取可借出的磁带
        /// </summary>
        /// <returns></returns>
        public static T_ProgramIndexform[] getBorrowDisk()
        {
            // Tapes lent to the current user where the tape and its loan detail are both at status
            // 2.
            var result = from p in DBAccess.T_ProgramIndexform
                         from d in DBAccess.T_DiskWithDrawDetail
                         where d.BorrowApplor == GlobalInfo.CurrentUser.USERID && p.DiskStatus == 2 && d.DiskStatus == 2 && p.Id == d.DiskID
                         select p;
            return result.ToArray();

        }
        /// <summary>
        /// 获取可借出的未审核的磁带
        /// </summary>
        /// <returns></returns>
        public static T_ProgramIndexform[] getBorrowUnCheckDisks()
        {
            // Tapes waiting for a borrow decision by the current department manager: the tape and
            // its detail are both at status 0.
            var result = from disk in DBAccess.T_ProgramIndexform
                         from draw in DBAccess.T_DiskWithDrawDetail
                         where disk.DiskStatus.Value == 0 && draw.DepManager == GlobalInfo.CurrentUser.USERID &&
                         disk.Id == draw.DiskID && draw.DiskStatus == 0
                         select disk;
            return result.ToArray();

        }
        public static T_ProgramIndexform[] getBorrowApprovedDisks()
        {
            // Approved loans are the ones SubmitBorrowDisk moved to 7 with DepCheckStatus 1. The
            // last condition requires the tape and its detail to hold the same status.
            var result = from disk in DBAccess.T_ProgramIndexform
                         from draw in DBAccess.T_DiskWithDrawDetail
                         where disk.Id == draw.DiskID && disk.DiskStatus == 7 && 
                         draw.DepManager == GlobalInfo.CurrentUser.USERID && draw.DepCheckStatus==1&&
                         disk.DiskStatus == draw.DiskStatus
                         select disk;
            return result.ToArray();

        }
        public static T_ProgramIndexform[] getBorrowRejectDisks()
        {
            // Mirror of the approved list for refusals, which have status 6 and DepCheckStatus 0.
            var result = from disk in DBAccess.T_ProgramIndexform
                         from draw in DBAccess.T_DiskWithDrawDetail
                         where disk.Id == draw.DiskID && disk.DiskStatus == 6 && 
                         draw.DepManager == GlobalInfo.CurrentUser.USERID &&
                         draw.DepCheckStatus == 0 && disk.DiskStatus == draw.DiskStatus
                         select disk;
            return result.ToArray();

        }

        #endregion

        #region 提交磁带借阅
        public static void SubmitBorrowDisk(T_ProgramIndexform index, int Checkstatus)
        {
            // Checkstatus 1 approves the pending request (status 7), 0 rejects it (status 6).
            int status = Checkstatus == 1 ? 7 : 6;
            var result = (from d in DBAccess.T_ProgramIndexform where d.Id == index.Id select d).SingleOrDefault();
            // Expects exactly one pending detail (status 0) for the tape. With none, draw is null
            // and the next line throws, and with several, SingleOrDefault throws.
            var draw = (from d in DBAccess.T_DiskWithDrawDetail where d.DiskID == index.Id && d.DiskStatus.Value == 0 select d).SingleOrDefault();
            // The detail and the tape are updated together and written in one SaveChanges, so they
            // move to 7 or 6 at once.
            draw.DepCheckStatus = Checkstatus;
            draw.DepCheckDate = DateTime.Now;
            draw.DiskStatus = status;
            result.DiskStatus = status;
            // The decision is saved before the history row, so a failure on the history insert
            // leaves the decision in place.
            DBAccess.SaveChanges();
            T_DiskJHhistory jh = new T_DiskJHhistory();
            jh.DiskId = result.Id;
            jh.OperationType = Checkstatus == 1 ? "借阅审批通过" : "借阅审批拒绝";
            jh.Operator = GlobalInfo.CurrentUser.USERNAME;
            jh.Operatetime = DateTime.Now;
            DBAccess.T_DiskJHhistory.AddObject(jh);
            DBAccess.SaveChanges();
        }
        #endregion
         /// <summary>
         /// Disposes the static context that every caller shares, not one owned by this instance,
         /// and gives later calls a fresh one.
         /// </summary>
         void IDisposable.Dispose()
        {
            // The old context's tracked entities and unsaved changes are dropped. Entities
            // returned earlier are no longer tracked by the new context.
            DBAccess.Dispose();
            DBAccess = new CSharpGeneralMisEntities(); 
        }
        /// <summary>
        /// 获取磁带的借出情况
        /// </summary>
        /// <param name="applyor"></param>
        /// <returns></returns>
        public static T_DiskWithDrawDetail[] getDiskDraws(int applyor)
        {
            // Loan details for one borrower at status 2 or 7. Rows with a null status do not
            // match.
            var result = from d in DBAccess.T_DiskWithDrawDetail
                         where d.BorrowApplor.Value==applyor  && (d.DiskStatus.Value==2|| d.DiskStatus.Value == 7)
                         select d;
            return result.ToArray();
        }

        /// <summary>
        /// 获取磁带的借出情况
        /// </summary>
        /// <param name="SN"></param>
        /// <returns></returns>
        public static T_DiskWithDrawDetail[] getDiskDraws(string SN)
        {
            // Every loan detail, of any status, for tapes carrying this SN. Several tapes with the
            // same SN all contribute.
            var result = from m in DBAccess.T_DiskWithDrawDetail
                         from d in DBAccess.T_ProgramIndexform
                         where m.DiskID==d.Id && d.SN == SN
                         select m;
            return result.ToArray();
        }
        #region 获取磁带图片
        public static T_DiskImage[] getDiskImage(int diskId)
        {
            var result = from m in DBAccess.T_DiskImage
                         where m.DiskId == diskId
                         select m;
            return result.ToArray();
        }
        #endregion

        #region 新增图书信息
        /// <summary>
        /// 新增图书信息
        /// </summary>
        /// <param name="book"></param>
        public static void AddBookInfo(T_BookInfo book)
        {
            DBAccess.T_BookInfo.AddObject(book);
            DBAccess.SaveChanges();
        }
        #endregion

        #region 获取Book信息
        /// <summary>
        /// 获取Book信息
        /// </summary>
        /// <param name="SN"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static T_BookInfo GetBookInfo(string SN, int n)
        {
            // Matches on both SN and BookStatus. FirstOrDefault returns null when nothing matches
            // and ignores any further matches.
            var result = from m in DBAccess.T_BookInfo
                         where m.SN == SN && m.BookStatus == n
                         select m;
            return result.FirstOrDefault();
        }
        /// <summary>
        /// 获取集合
        /// </summary>
        /// <param name="SN"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static T_BookInfo[] GetBooksInfo(string SN, int n)
        {
            // Same filter as GetBookInfo, but returns every matching book.
            var result = from m in DBAccess.T_BookInfo
                         where m.SN == SN && m.BookStatus == n
                         select m;
            return result.ToArray();
        }

        public static T_BookInfo[] GetBorrowBooks(string userName)
        {
            // Books held by this user name at BookStatus 1. No match gives an empty array.
            var result = from m in DBAccess.T_BookInfo
                         where m.Applyor == userName && m.BookStatus == 1
                         select m;
            if (result == null)
                return null;
            return result.ToArray();
        }
        #endregion

        #region 新增图书借阅明细
        /// <summary>
        /// 新增图书借阅明细
        /// </summary>
        /// <returns></returns>
        public static void AddBookDrawDetail(T_BookDrawDetail book)
        {
            // Saves the new borrow detail at once through the shared context.
            DBAccess.T_BookDrawDetail.AddObject(book);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 新增图书归还明细
        /// <summary>
        /// 新增图书归还明细
        /// </summary>
        /// <returns></returns>
        public static void AddJHDetail(T_BookJHDetails book)
        {
            // Saves the new return detail at once through the shared context.
            DBAccess.T_BookJHDetails.AddObject(book);
            DBAccess.SaveChanges();
        }
        #endregion
        #region 获取图书的归还申请
        /// <summary>
        /// 获取图书的归还申请
        /// </summary>
        /// <param name="bookId"></param>
        /// <returns></returns>
        public static T_BookDrawDetail GetBookDrawDetail(int bookId)
        {
            // Takes the first borrow detail for the book, with no status filter.
            var result = from m in DBAccess.T_BookDrawDetail
                         where m.BookId == bookId
                         select m;
            return result.FirstOrDefault();
        }
        #endregion

        #region 更新book状态
       
        public static void UpdateBookStatus(int bookId, int status,string applyor)
        {
            // An unknown bookId returns without saving. SingleOrDefault throws if several books
            // share the ID.
            var result = (from b in DBAccess.T_BookInfo where b.ID == bookId select b).SingleOrDefault();
            if (result == null)
                return;
            result.BookStatus = status;
            result.Applyor=applyor;
            DBAccess.SaveChanges();
        }
        #endregion

        #region 更新bookDraw状态
        public static void UpdateBookDrawDetail(int bookid,int status)
        {
            // Returns silently when the book has no borrow detail, and throws when it has more
            // than one.
            var result = (from b in DBAccess.T_BookDrawDetail where b.BookId == bookid select b).SingleOrDefault();
            if (result == null)
                return;
            result.BookStatus = status;
            DBAccess.SaveChanges();
        }
        #endregion
        #region 通过bookid
        public static T_BookDrawDetail GetBookDrawDetail(int bookid, int status)
        {
            // Unlike the one-argument overload, this also filters on status and uses
            // SingleOrDefault, so two details with the same book and status make it throw.
            var result = (from b in DBAccess.T_BookDrawDetail where b.BookId == bookid && b.BookStatus==status select b).SingleOrDefault();
            return result;
        }
        #endregion
    }
}
