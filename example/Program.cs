// The short example of CorePluginsManage: a caller's use of the library against the database
// that src/App.config names (the SQL Server stand-in that the README starts).
using System;
using System.Linq;
using System.Text;
using CorePluginsManage;

namespace Example
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine(GlobalInfo.ProductName + ": connection " + (FrameworkMgr.Connection() ? "ok" : "failed"));

            var department = new T_Department { DepartmentName = "News" };
            FrameworkMgr.AddDepartment(department);
            string name = "operator" + DateTime.Now.ToString("HHmmss");
            byte[] password = Encoding.UTF8.GetBytes("tape-2026");
            FrameworkMgr.AddUser(new T_SystemUser { USERNAME = name, PASSWORD = password, DEPARTMENTID = department.Id, USERSTATE = 1, TR = DateTime.Now });

            Console.WriteLine("sign in with a wrong password: " + FrameworkMgr.IsLoginPass(name, Encoding.UTF8.GetBytes("wrong")));
            Console.WriteLine("sign in as " + name + ": " + FrameworkMgr.IsLoginPass(name, password));
            Console.WriteLine("signed in: " + GlobalInfo.CurrentUser.USERNAME + " (" + GlobalInfo.CurrentUser.StatusName + ", " + GlobalInfo.CurrentUser.DepmartmentName + ")");
            Console.WriteLine("users: " + string.Join(", ", FrameworkMgr.getUsers().Select(u => u.USERNAME)));

            var type = new T_DiskType { DiskType = "Betacam" };
            FrameworkMgr.AddDiskType(type);
            var number = new T_DiskTypeNo { DiskTypeNo = "60min" };
            FrameworkMgr.AddT_DiskTypeNo(number);

            var request = new T_BlankDisk { Applyer = GlobalInfo.CurrentUser.USERID, Department = department.Id, ApplyDate = DateTime.Now, Description = "blank tapes for the news" };
            SotrageMgr.AddBlankDisk(request);
            SotrageMgr.AddBlankDiskItem(new T_BlakDiskItem { BlankDiskId = request.ID, DiskType = type.id, DiskTypeNo = number.id, Total = 30, RMB = 25.50m });
            SotrageMgr.AddBlankDiskItem(new T_BlakDiskItem { BlankDiskId = request.ID, DiskType = type.id, DiskTypeNo = number.id, Total = 20, RMB = 25.50m });
            SotrageMgr.AddBlankDiskDraw(new T_BlankDiskDraw { applyer = GlobalInfo.CurrentUser.USERID, department = department.Id, DiskType = type.id, DiskTypeNo = number.id, Total = 12, Status = 2, applytime = DateTime.Now });

            foreach (var apply in SotrageMgr.getBlankApply(GlobalInfo.CurrentUser.USERID))
            {
                Console.WriteLine("request " + apply.ID + " by " + apply.ApplyerName + " of " + apply.ApplyDepName + ": " + apply.Description);
                foreach (var item in SotrageMgr.getBlankDiskItems(apply.ID))
                    Console.WriteLine("  " + item.Total + " x " + item.DiskTypeName + " " + item.DiskTypeNoName + " at " + item.RMB);
            }
            Console.WriteLine("unused " + type.DiskType + " " + number.DiskTypeNo + " tapes: " + SotrageMgr.UnUsingBlankDiskTotal(type.id, number.id));
        }
    }
}
