/*
 * Static data-access layer over one shared Entity Framework object context. It covers connection
 * testing, login, role-based module and function lookup, and create/update/delete for users,
 * permissions, roles, departments, disk types and numbers, book types and publishers. IsLoginPass
 * stores the matched user in GlobalInfo.CurrentUser, and the permission queries and getUsersBySelf
 * read that user afterwards, so login must come first. Permission lookups go from a role through
 * T_Permission to T_Function by PURVIEWID, then on to modules. Because the methods share one
 * context, each SaveChanges commits every change pending in it, including ones left by earlier
 * calls.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace CorePluginsManage
{
    public class FrameworkMgr
    {
        /// <summary>
        /// One context instance, created when the class is first used, serves each database call
        /// below and tracks all entities they load or add. Pending changes from one call stay in it
        /// until a later SaveChanges writes them.
        /// </summary>
        private static CSharpGeneralMisEntities DBAccess=new CSharpGeneralMisEntities();
        /// <summary>
        /// Cache for getAllModules; null means not yet loaded. It is assigned only there, so once
        /// filled it keeps the first result for the life of the process.
        /// </summary>
        static T_Module[] modules = null;
        /// <summary>
        /// Cache for getverifyModules, built from the role of whoever was the current user at the
        /// first call; later calls return that same array.
        /// </summary>
        static T_Module[] verifyModules = null;
        /// <summary>
        /// Cache for getverifyFunctions, filled the same way from the current user's role on the
        /// first call.
        /// </summary>
        static int?[] functionIds = null;

        /// <summary>
        /// Lock object taken by getUsersBySelf; because it is public, callers can take the same
        /// lock.
        /// </summary>
        public static object obj = new object();

        public FrameworkMgr()
        {
        }

        /// <summary>
        /// 测试数据库连接
        /// </summary>
        /// <returns></returns>
        public static bool Connection()
        {
            // Returns true only if Open leaves the connection in the Open state. Exceptions from
            // Open propagate unchanged, and the finally block closes the connection on every path,
            // including after the return.
            try
            {
                DBAccess.Connection.Open();
                if (DBAccess.Connection.State == System.Data.ConnectionState.Open)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                DBAccess.Connection.Close();
            }
            
        }

        #region
        /// <summary>
        /// 获取所有模块
        /// </summary>
        /// <returns></returns>
        public static T_Module[] getAllModules()
        {
            try
            {
                // Loads the whole T_Module table once. An exception leaves modules null, so the
                // next call runs the query again.
                if (modules == null)
                    modules = (from m in DBAccess.T_Module
                               select m).ToArray();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return modules;
        }

        /// <summary>
        /// 验证对模块操作的权限（根据当前用户）
        /// </summary>
        /// <param name="roleid"></param>
        /// <param name="mid"></param>
        /// <returns></returns>
        public static bool ModulesIsExist(int roleid ,int mid)
        {
            // Composed query, not run yet: the purview ids granted to roleid. The next query joins
            // against it, and both run as one query when ToArray is called.
            var PURVIEWID = (from p in DBAccess.T_Permission
                        where p.ROLEID == roleid
                        select p.PURVIEWID);

            var moduleidArr = from f in DBAccess.T_Function
                                from p in PURVIEWID
                                where f.PURVIEWID == p
                            select f.MODULEID;
            if (moduleidArr == null)
                return false;

            // Distinct removes module ids repeated across functions. Example: role 3 holds
            // purviews 10 and 11, and their functions sit in modules 5, 5 and 7, giving {5, 7};
            // mid 7 returns true and mid 8 false. mid is converted to int? for Contains, so null
            // module ids never match.
            int?[] modulesids = moduleidArr.Distinct().ToArray();

            return modulesids.Contains(mid);
        }
        /// <summary>
        /// 将结构对象转换为字节数组
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public byte[] GetBytes(Object obj)
        {
            // Marshal.SizeOf needs a value with a marshalable layout and throws ArgumentException
            // otherwise. Example: a sequential struct of one int and one short gives 8 bytes,
            // because the short is padded to the int's alignment.
            int size = Marshal.SizeOf(obj);
            // Both managed and unmanaged buffers required.
            byte[] bytes = new byte[size];
            // Allocate unmanaged memory to hold object.
            IntPtr ptr = Marshal.AllocHGlobal(size);
            // StructureToPtr gets fDeleteOld false because the block was just allocated and holds
            // no earlier structure to release; the finally frees it even if a copy throws.
            try
            {
                // Copy object byte-to-byte to unmanaged memory.
                Marshal.StructureToPtr(obj, ptr, false);
                // Copy data from unmanaged memory to managed buffer.
                Marshal.Copy(ptr, bytes, 0, size);
                return bytes;
            }
            finally
            {
                // Release the unmanaged memory.
                Marshal.FreeHGlobal(ptr);
            }
        }
        /// <summary>
        /// 获取已验证的模块
        /// </summary>
        /// <returns></returns>
        public static T_Module[] getverifyModules()
        {
            try
            {
                // Built once from the current user's role. Each permission joined to its function
                // by PURVIEWID yields that function's module id and parent module id, and every
                // module matching either is returned, so a parent appears whenever one of its
                // children is granted. Example: a function in module 12 whose parent is 3 returns
                // modules 3 and 12. Distinct drops repeats and the result is sorted by ORDERQTY.
                if (verifyModules == null)
                    verifyModules = (from p in DBAccess.T_Permission
                                     from f in DBAccess.T_Function
                                     where p.PURVIEWID == f.PURVIEWID
                                     where p.ROLEID == GlobalInfo.CurrentUser.ROLEID
                                     select new { mid = f.T_Module.MODULEID, pid = f.T_Module.PARENTMODULEID }
                                    into verify
                                    from m in DBAccess.T_Module
                                    where m.MODULEID == verify.mid || m.MODULEID == verify.pid
                                    select m).Distinct().OrderBy(m => m.ORDERQTY).ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return verifyModules;
        }
        #endregion
        #region
        /// <summary>
        /// 获取已验证的权限集
        /// </summary>
        /// <returns></returns>
        public static int?[] getverifyFunctions()
        {
            // Same join as getverifyModules, but returns function ids directly and without
            // Distinct, so an id appears once per matching permission-function pair. Cached on the
            // first call like the module lists.
            if (functionIds == null)
                functionIds = (from p in DBAccess.T_Permission
                               from f in DBAccess.T_Function
                               where p.PURVIEWID == f.PURVIEWID
                               where p.ROLEID == GlobalInfo.CurrentUser.ROLEID
                          select f.FUNCTIONID).ToArray();
            return functionIds;
        }
        #endregion

        #region 登录验证
        public static bool IsLoginPass(string userName, byte[] pwd)
        {
            // Matches on user name and the exact password bytes. The query runs twice, once for
            // Count and once for SingleOrDefault.
            var loginuser = from u in DBAccess.T_SystemUser
                         where u.USERNAME == userName && u.PASSWORD == pwd
                         select u;
            // With no match, the current user is left unchanged and false is returned.
            if (loginuser.Count() == 0)
            {
                return false;
            }

            // SingleOrDefault throws if two rows share the name and password. The permission
            // queries and getUsersBySelf later read this assignment.
            GlobalInfo.CurrentUser = loginuser.SingleOrDefault();
            return true;
        }
        #endregion

        #region 用户管理
        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="pwd"></param>
        public static void AddUser(string userName, byte[] pwd)
        {
            // Builds a new user row with fixed defaults for state and type, sets TR to the local
            // time, and writes it with its own SaveChanges.
            T_SystemUser user = new T_SystemUser();
            user.USERNAME = userName;
            user.PASSWORD = pwd;
            user.USERSTATE = 1;
            user.USERTYPE = "0";
            user.TR = DateTime.Now;
            DBAccess.T_SystemUser.AddObject(user);
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="user"></param>
        public static void AddUser(T_SystemUser user)
        {
            // Stores the caller's object as it is, so every field the row needs must already be
            // set.
            DBAccess.T_SystemUser.AddObject(user);
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 编辑用户
        /// </summary>
        /// <param name="user"></param>
        public static void EditUser( T_SystemUser user)
        {
            // Loads the tracked row by id and copies only PASSWORD onto it; other changed fields
            // on user are not written. If no row has that id, FirstOrDefault gives null and the
            // assignment throws NullReferenceException.
            var us = DBAccess.T_SystemUser.Where(u => u.USERID == user.USERID).FirstOrDefault();
            us.PASSWORD = user.PASSWORD;
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="user"></param>
        public static void DeleteUser(T_SystemUser user)
        {
            // DeleteObject needs user to be an entity already tracked by this shared context, such
            // as one returned by getUsers; a detached copy makes it throw.
            DBAccess.T_SystemUser.DeleteObject(user);
            DBAccess.SaveChanges();
        }
        #endregion
        /// <summary>
        /// 添加权限
        /// </summary>
        public static void AddFunction(T_Function function)
        {
            // New function rows reach getverifyModules and getverifyFunctions only if their caches
            // are still empty.
            DBAccess.T_Function.AddObject(function);
            DBAccess.SaveChanges();
        }
        public static T_Role[] getRoles()
        {
            // Queries all roles on every call; unlike the module lists, the result is not cached.
            return DBAccess.T_Role.ToArray();
        }
        /// <summary>
        /// 获取当前用户创建的用户
        /// </summary>
        /// <returns></returns>
        public static T_SystemUser[] getUsersBySelf()
        {
            lock (obj)
            {
                // Filters on Creator equal to the current user's id, running the query inside the
                // lock on obj.
                return DBAccess.T_SystemUser.Where(u => u.Creator == GlobalInfo.CurrentUser.USERID).ToArray();  
            }
        }

        /// <summary>
        /// 获取用户
        /// </summary>
        /// <returns></returns>
        public static T_SystemUser[] getUsers()
        {
            var users = from m in DBAccess.T_SystemUser
                        select m;
            return users.ToArray();
        }

        #region 权限管理
        public static void AddPermission(T_Permission p)
        {
            DBAccess.T_Permission.AddObject(p);
            DBAccess.SaveChanges();
        }
        public static void DeletePermissions(int roleID)
        {
            // Marks every permission of the role for deletion, then one SaveChanges removes them
            // together. With no matching rows nothing of that role is deleted, but other pending
            // changes in the context still commit.
            foreach (var p in DBAccess.T_Permission.Where(p => p.ROLEID == roleID))
            {
                DBAccess.T_Permission.DeleteObject(p);
            }
            DBAccess.SaveChanges();
        }
        #endregion
        #region 部门管理
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dep"></param>
        public static void AddDepartment(T_Department dep)
        {
            // Adds and saves at once; AcceptAllChanges then resets the tracked entries to
            // unchanged.
            DBAccess.T_Department.AddObject(dep);
            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="dep"></param>
        public static void UpdateDepartment(T_Department dep)
        {
            // The query loads the stored department into the context, and ApplyCurrentValues needs
            // that: it copies dep's scalar values onto the tracked entity with the same key. If no
            // row has that Id, there is nothing to copy onto and ApplyCurrentValues throws.
            var dm = (from d in DBAccess.T_Department
                       where d.Id == dep.Id
                       select d).SingleOrDefault();
            DBAccess.T_Department.ApplyCurrentValues(dep);
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dep"></param>
        public static void DeleteDepartment(T_Department dep)
        {
            // Deletes by reloading the row with dep's Id, so dep itself need not be attached.
            // First throws if no row has that Id.
            var dm = (from m in DBAccess.T_Department
                       where m.Id == dep.Id
                       select m);
            DBAccess.T_Department.DeleteObject(dm.First());
            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        #endregion

        #region 磁盘管理
        /// <summary>
        /// 添加磁盘
        /// </summary>
        /// <param name="type"></param>
        public static void AddDiskType(T_DiskType type)
        {
            DBAccess.T_DiskType.AddObject(type);
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 编辑磁碟
        /// </summary>
        /// <param name="type"></param>
        public static void UpdateDiskType(T_DiskType type)
        {
            // Same load-then-ApplyCurrentValues pattern as UpdateDepartment, keyed on the
            // lower-case id.
            var dm = (from d in DBAccess.T_DiskType
                      where d.id == type.id
                      select d).SingleOrDefault();
            DBAccess.T_DiskType.ApplyCurrentValues(type);
            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        /// <summary>
        /// 删除磁碟
        /// </summary>
        /// <param name="type"></param>
        public static void DeleteDiskType(T_DiskType type)
        {
            
            // Reloads by id before deleting, as DeleteDepartment does; First throws when no row
            // matches.
            var dm = (from m in DBAccess.T_DiskType
                      where m.id == type.id
                      select m);
            DBAccess.T_DiskType.DeleteObject(dm.First());
            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        /// <summary>
        /// 添加磁盘编号
        /// </summary>
        /// <param name="type"></param>
        public static void AddT_DiskTypeNo(T_DiskTypeNo type)
        {
            DBAccess.T_DiskTypeNo.AddObject(type);
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 编辑磁碟编号
        /// </summary>
        /// <param name="type"></param>
        public static void UpdateT_DiskTypeNo(T_DiskTypeNo type)
        {
            // Loads the stored number row so that ApplyCurrentValues can copy type's values onto
            // it.
            var dm = (from d in DBAccess.T_DiskTypeNo
                      where d.id == type.id
                      select d).SingleOrDefault();
            DBAccess.T_DiskTypeNo.ApplyCurrentValues(type);
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 删除磁碟编号
        /// </summary>
        /// <param name="type"></param>
        public static void DeleteT_DiskTypeNo(T_DiskTypeNo type)
        {
            var dm = (from m in DBAccess.T_DiskTypeNo
                      where m.id == type.id
                      select m);
            // Deletes the reloaded row rather than the passed object; First throws when the id is
            // absent.
            DBAccess.T_DiskTypeNo.DeleteObject(dm.First());
            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        #endregion

        #region 书籍类型管理
        /// <summary>
        /// 添加书籍类型
        /// </summary>
        /// <param name="type"></param>
        public static void AddT_BookType(T_BookType type)
        {
            DBAccess.T_BookType.AddObject(type);
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 编辑书籍类型
        /// </summary>
        /// <param name="type"></param>
        public static void UpdateT_BookType(T_BookType type)
        {
            var dm = (from d in DBAccess.T_BookType
                      where d.id == type.id
                      select d).SingleOrDefault();
            dm = type;
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 删除书籍类型
        /// </summary>
        /// <param name="type"></param>
        public static void DeleteT_BookType(T_BookType type)
        {
            var dm = (from m in DBAccess.T_BookType
                      where m.id == type.id
                      select m);
            // Same reload-and-delete pattern, so a detached book type with the right id is enough.
            DBAccess.T_BookType.DeleteObject(dm.First());
            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        /// <summary>
        /// 添加出版社
        /// </summary>
        /// <param name="press"></param>
        public static void AddT_BookPress(T_BookPress press)
        {
            DBAccess.T_BookPress.AddObject(press);
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 编辑出版社
        /// </summary>
        /// <param name="press"></param>
        public static void UpdateT_BookPress(T_BookPress press)
        {
            var dm = (from d in DBAccess.T_BookPress
                      where d.id == press.id
                      select d).SingleOrDefault();
            dm = press;
            DBAccess.SaveChanges();
        }
        /// <summary>
        /// 删除出版社
        /// </summary>
        /// <param name="press"></param>
        public static void DeleteT_BookPress(T_BookPress press)
        {
            var dm = (from m in DBAccess.T_BookPress
                      where m.id == press.id
                      select m);
            DBAccess.T_BookPress.DeleteObject(dm.First());
            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }



        /// <summary>
        /// 获取书籍类型
        /// </summary>
        /// <returns></returns>
        public static T_BookType[] getBookTypes()
        {
            // Reads the whole table on every call, with no caching.
            var types = from m in DBAccess.T_BookType
                        select m;
            return types.ToArray();
        }

        /// <summary>
        /// 获取出版社
        /// </summary>
        /// <returns></returns>
        public static T_BookPress[] getBookPresses()
        {
            var presses = from m in DBAccess.T_BookPress
                        select m;
            return presses.ToArray();
        }
        #endregion
        #region 角色管理
        /// <summary>
        /// 添加角色管理
        /// </summary>
        /// <param name="role"></param>
        public static void AddRole(T_Role role)
        {
            // Saves the new role at once. Permissions for it are not created here; they are
            // separate rows added through AddPermission.
            DBAccess.T_Role.AddObject(role);
            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        /// <summary>
        /// 编辑角色管理
        /// </summary>
        /// <param name="role"></param>
        public static void EditRole(T_Role role)
        {
            var t = DBAccess.T_Role.Where(r => r.RoleId == role.RoleId).SingleOrDefault();
            t = role;

            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        /// <summary>
        /// 删除角色管理
        /// </summary>
        /// <param name="roleid"></param>
        public static void DeleteRole(int roleid)
        {
            // SingleOrDefault gives null when no role has that id and throws when several do;
            // DeleteObject then fails on the null.
            T_Role p = DBAccess.T_Role.Where(r => r.RoleId == roleid).SingleOrDefault();
            DBAccess.T_Role.DeleteObject(p);

            DBAccess.SaveChanges();
            DBAccess.AcceptAllChanges();
        }
        #endregion
    }
}
