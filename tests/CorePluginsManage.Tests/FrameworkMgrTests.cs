/*
 * Runs FrameworkMgr against the shared database. It checks the connection, sign-in through
 * IsLoginPass (which sets GlobalInfo.CurrentUser), and add, edit, list and delete for users,
 * roles, departments, disk types, disk type numbers, book types and publishers. Permissions link a
 * role to a function, and a function to a module. ModulesIsExist and the menu built by
 * getverifyModules and getverifyFunctions follow that chain. Modules are written straight through
 * Database(), while functions and roles go through FrameworkMgr. GetBytes is checked on a small
 * struct of known layout.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using static CorePluginsManage.Tests.TestData;

namespace CorePluginsManage.Tests
{
    [Collection("database")]
    public class FrameworkMgrTests
    {
        [Fact]
        public void ConnectionOpensTheConfiguredDatabase()
        {
            Assert.True(FrameworkMgr.Connection());
            // A second call succeeds too, so opening the connection again is accepted.
            Assert.True(FrameworkMgr.Connection());
        }

        [Fact]
        public void SignInChecksNameAndPasswordBytesAndSetsTheCurrentUser()
        {
            string first = Unique("ann"), second = Unique("ben");
            FrameworkMgr.AddUser(first, Password("secret-1"));
            FrameworkMgr.AddUser(second, Password("secret-2"));

            // Each successful sign-in replaces the current user: first the second name, then the
            // first, whose USERID matches the stored row.
            Assert.True(FrameworkMgr.IsLoginPass(second, Password("secret-2")));
            Assert.Equal(second, GlobalInfo.CurrentUser.USERNAME);
            Assert.True(FrameworkMgr.IsLoginPass(first, Password("secret-1")));
            Assert.Equal(first, GlobalInfo.CurrentUser.USERNAME);
            Assert.Equal(Database().T_SystemUser.Single(u => u.USERNAME == first).USERID, GlobalInfo.CurrentUser.USERID);
        }

        [Fact]
        public void SignInRefusesAWrongPasswordAndAnUnknownUserAndKeepsTheCurrentUser()
        {
            string name = Unique("cy");
            FrameworkMgr.AddUser(name, Password("right"));
            Assert.True(FrameworkMgr.IsLoginPass(name, Password("right")));

            // A wrong password, the upper-case form of the right one, and an unknown name are all
            // refused. The user signed in before stays current.
            Assert.False(FrameworkMgr.IsLoginPass(name, Password("wrong")));
            Assert.False(FrameworkMgr.IsLoginPass(name, Password("RIGHT")));
            Assert.False(FrameworkMgr.IsLoginPass(Unique("nobody"), Password("right")));
            Assert.Equal(name, GlobalInfo.CurrentUser.USERNAME);
        }

        [Fact]
        public void UsersAreAddedEditedListedAndDeleted()
        {
            var creator = SignIn("boss");
            string plain = Unique("plain"), made = Unique("made");
            FrameworkMgr.AddUser(plain, Password("p1"));
            FrameworkMgr.AddUser(new T_SystemUser { USERNAME = made, PASSWORD = Password("p2"), Creator = creator.USERID });

            var added = Database().T_SystemUser.Single(u => u.USERNAME == plain);
            // Adding by name and password alone stores USERSTATE 1 and USERTYPE "0".
            Assert.Equal(1, added.USERSTATE);
            Assert.Equal("0", added.USERTYPE);
            Assert.Contains(FrameworkMgr.getUsers(), u => u.USERNAME == plain);
            // getUsersBySelf returns exactly the user whose Creator is the signed-in boss, not the
            // plainly added one.
            Assert.Equal(new[] { made }, FrameworkMgr.getUsersBySelf().Select(u => u.USERNAME).ToArray());

            // An entity carrying only USERID and PASSWORD replaces the stored password. Afterwards
            // the new one signs in and the old one is refused.
            FrameworkMgr.EditUser(new T_SystemUser { USERID = added.USERID, PASSWORD = Password("changed") });
            Assert.Equal(Password("changed"), Database().T_SystemUser.Single(u => u.USERID == added.USERID).PASSWORD);
            Assert.True(FrameworkMgr.IsLoginPass(plain, Password("changed")));
            Assert.False(FrameworkMgr.IsLoginPass(plain, Password("p1")));

            // Deleting one user leaves the other in place.
            FrameworkMgr.DeleteUser(FrameworkMgr.getUsers().Single(u => u.USERNAME == made));
            Assert.Equal(0, Database().T_SystemUser.Count(u => u.USERNAME == made));
            Assert.Contains(FrameworkMgr.getUsers(), u => u.USERNAME == plain);
        }

        [Fact]
        public void RolesAreAddedEditedAndDeleted()
        {
            string keep = Unique("editor"), drop = Unique("viewer");
            FrameworkMgr.AddRole(new T_Role { RoleName = keep, RoleDesp = "edits" });
            FrameworkMgr.AddRole(new T_Role { RoleName = drop });

            // The role is edited through the entity getRoles returned, and the change is checked
            // in the database.
            var role = FrameworkMgr.getRoles().Single(r => r.RoleName == keep);
            role.RoleDesp = "edits and approves";
            FrameworkMgr.EditRole(role);
            Assert.Equal("edits and approves", Database().T_Role.Single(r => r.RoleId == role.RoleId).RoleDesp);

            // DeleteRole takes a RoleId rather than an entity.
            FrameworkMgr.DeleteRole(FrameworkMgr.getRoles().Single(r => r.RoleName == drop).RoleId);
            var names = Database().T_Role.Select(r => r.RoleName).ToArray();
            Assert.Contains(keep, names);
            Assert.DoesNotContain(drop, names);
        }

        [Fact]
        public void FunctionsAndPermissionsOfARoleAreAddedAndDeleted()
        {
            var module = AddModule("Tapes", 1, null);
            var role = AddRole();
            var other = AddRole();
            var read = AddFunction(module, 501);
            var write = AddFunction(module, 502);
            FrameworkMgr.AddPermission(new T_Permission { ROLEID = role.RoleId, PURVIEWID = read.PURVIEWID });
            FrameworkMgr.AddPermission(new T_Permission { ROLEID = role.RoleId, PURVIEWID = write.PURVIEWID });
            FrameworkMgr.AddPermission(new T_Permission { ROLEID = other.RoleId, PURVIEWID = read.PURVIEWID });

            // Both function ids are stored under the module. Sorting makes the comparison
            // independent of row order.
            Assert.Equal(new[] { 501, 502 }, Database().T_Function.Where(f => f.MODULEID == module.MODULEID).Select(f => f.FUNCTIONID.Value).OrderBy(i => i).ToArray());
            Assert.Equal(2, Database().T_Permission.Count(p => p.ROLEID == role.RoleId));

            // DeletePermissions removes only this role's two rows, and the other role's permission
            // on the same function stays.
            FrameworkMgr.DeletePermissions(role.RoleId);
            Assert.Equal(0, Database().T_Permission.Count(p => p.ROLEID == role.RoleId));
            Assert.Equal(1, Database().T_Permission.Count(p => p.ROLEID == other.RoleId));
        }

        [Fact]
        public void ModulesAreListedAndARoleMayUseOnlyAModuleWithAPermittedFunction()
        {
            var permitted = AddModule("Borrowing", 3, null);
            var withoutPermission = AddModule("Books", 4, null);
            var empty = AddModule("Reports", 5, null);
            var role = AddRole();
            var function = AddFunction(permitted, 601);
            AddFunction(withoutPermission, 602);
            FrameworkMgr.AddPermission(new T_Permission { ROLEID = role.RoleId, PURVIEWID = function.PURVIEWID });

            var all = FrameworkMgr.getAllModules().Select(m => m.MODULEID).ToArray();
            Assert.Contains(permitted.MODULEID, all);
            Assert.Contains(empty.MODULEID, all);
            // ModulesIsExist is true only when the role holds a permission on a function of that
            // module. A module whose function isn't permitted, a module with no function, and a
            // new role with no permissions all give false.
            Assert.True(FrameworkMgr.ModulesIsExist(role.RoleId, permitted.MODULEID));
            Assert.False(FrameworkMgr.ModulesIsExist(role.RoleId, withoutPermission.MODULEID));
            Assert.False(FrameworkMgr.ModulesIsExist(role.RoleId, empty.MODULEID));
            Assert.False(FrameworkMgr.ModulesIsExist(AddRole().RoleId, permitted.MODULEID));
        }

        [Fact]
        public void TheMenuHoldsPermittedModulesWithTheirParentsOrderedAndThePermittedFunctions()
        {
            var parent = AddModule("Storage", 20, null);
            var child = AddModule("Blank tapes", 10, parent.MODULEID);
            var second = AddModule("Program tapes", 30, parent.MODULEID);
            var forbidden = AddModule("Settings", 1, null);
            var role = AddRole();
            var first = AddFunction(child, 701);
            var other = AddFunction(second, 702);
            AddFunction(forbidden, 703);
            FrameworkMgr.AddPermission(new T_Permission { ROLEID = role.RoleId, PURVIEWID = first.PURVIEWID });
            FrameworkMgr.AddPermission(new T_Permission { ROLEID = role.RoleId, PURVIEWID = other.PURVIEWID });
            // Signs in a user holding the role, since the menu is built for the current user.
            SignIn("menu", role.RoleId);

            // The menu has the two permitted child modules and their parent, ordered by ORDERQTY
            // across levels: 10, 20, 30. The parent appears without a function of its own.
            // Settings, with order 1, is left out because its function isn't permitted.
            Assert.Equal(new[] { child.MODULEID, parent.MODULEID, second.MODULEID }, FrameworkMgr.getverifyModules().Select(m => m.MODULEID).ToArray());
            // Only the permitted function ids 701 and 702 come back, and 703 is left out.
            Assert.Equal(new int?[] { 701, 702 }, FrameworkMgr.getverifyFunctions().OrderBy(f => f).ToArray());
        }

        [Fact]
        public void DepartmentsAreAddedListedUpdatedAndDeleted()
        {
            string news = Unique("News"), sport = Unique("Sport");
            FrameworkMgr.AddDepartment(new T_Department { DepartmentName = news });
            FrameworkMgr.AddDepartment(new T_Department { DepartmentName = sport });

            // Departments are listed through DataBindingMgr, edited on the returned entity, and
            // checked in the database.
            var department = DataBindingMgr.getDepartment().Single(d => d.DepartmentName == news);
            department.DepartmentName = news + " room";
            department.PHONE = "6100";
            FrameworkMgr.UpdateDepartment(department);
            var stored = Database().T_Department.Single(d => d.Id == department.Id);
            Assert.Equal(news + " room", stored.DepartmentName);
            Assert.Equal("6100", stored.PHONE);

            FrameworkMgr.DeleteDepartment(DataBindingMgr.getDepartment().Single(d => d.DepartmentName == sport));
            Assert.Equal(0, Database().T_Department.Count(d => d.DepartmentName == sport));
        }

        [Fact]
        public void DiskTypesAreAddedListedUpdatedAndDeleted()
        {
            string beta = Unique("Beta"), dv = Unique("DV");
            FrameworkMgr.AddDiskType(new T_DiskType { DiskType = beta, TypeNum = 1 });
            FrameworkMgr.AddDiskType(new T_DiskType { DiskType = dv, TypeNum = 2 });

            // Disk types are listed through DataBindingMgr. Only the description is edited before
            // the update.
            var type = DataBindingMgr.getDiskTypes().Single(t => t.DiskType == beta);
            type.Descriptionstr = "Betacam SP";
            FrameworkMgr.UpdateDiskType(type);
            Assert.Equal("Betacam SP", Database().T_DiskType.Single(t => t.id == type.id).Descriptionstr);

            FrameworkMgr.DeleteDiskType(DataBindingMgr.getDiskTypes().Single(t => t.DiskType == dv));
            Assert.Equal(0, Database().T_DiskType.Count(t => t.DiskType == dv));
        }

        [Fact]
        public void DiskTypeNumbersAreAddedListedUpdatedAndDeleted()
        {
            string thirty = Unique("30min"), sixty = Unique("60min");
            FrameworkMgr.AddT_DiskTypeNo(new T_DiskTypeNo { DiskTypeNo = thirty });
            FrameworkMgr.AddT_DiskTypeNo(new T_DiskTypeNo { DiskTypeNo = sixty });

            // Disk type numbers are listed through DataBindingMgr as well.
            var number = DataBindingMgr.getDiskTypeNo().Single(t => t.DiskTypeNo == thirty);
            number.Description = "half an hour";
            FrameworkMgr.UpdateT_DiskTypeNo(number);
            Assert.Equal("half an hour", Database().T_DiskTypeNo.Single(t => t.id == number.id).Description);

            FrameworkMgr.DeleteT_DiskTypeNo(DataBindingMgr.getDiskTypeNo().Single(t => t.DiskTypeNo == sixty));
            Assert.Equal(0, Database().T_DiskTypeNo.Count(t => t.DiskTypeNo == sixty));
        }

        [Fact]
        public void BookTypesAreAddedListedUpdatedAndDeleted()
        {
            string history = Unique("History"), poetry = Unique("Poetry");
            FrameworkMgr.AddT_BookType(new T_BookType { BookType = history });
            FrameworkMgr.AddT_BookType(new T_BookType { BookType = poetry });

            // The book type is deleted through the same entity that was just updated, and the
            // other type remains.
            var type = FrameworkMgr.getBookTypes().Single(t => t.BookType == history);
            type.Description = "the past";
            FrameworkMgr.UpdateT_BookType(type);
            Assert.Equal("the past", Database().T_BookType.Single(t => t.id == type.id).Description);

            FrameworkMgr.DeleteT_BookType(type);
            Assert.Equal(0, Database().T_BookType.Count(t => t.BookType == history));
            Assert.Contains(FrameworkMgr.getBookTypes(), t => t.BookType == poetry);
        }

        [Fact]
        public void PublishersAreAddedListedUpdatedAndDeleted()
        {
            string first = Unique("Press"), second = Unique("House");
            FrameworkMgr.AddT_BookPress(new T_BookPress { PressName = first });
            FrameworkMgr.AddT_BookPress(new T_BookPress { PressName = second });

            // The publisher is deleted through the same entity that was just updated, and the
            // other publisher remains.
            var press = FrameworkMgr.getBookPresses().Single(p => p.PressName == first);
            press.Description = "Beijing";
            FrameworkMgr.UpdateT_BookPress(press);
            Assert.Equal("Beijing", Database().T_BookPress.Single(p => p.id == press.id).Description);

            FrameworkMgr.DeleteT_BookPress(press);
            Assert.Equal(0, Database().T_BookPress.Count(p => p.PressName == first));
            Assert.Contains(FrameworkMgr.getBookPresses(), p => p.PressName == second);
        }

        /// <summary>
        /// Sequential layout puts Id (4 bytes), Kind (2) and Count (2) one after another, 8 bytes
        /// in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct Header
        {
            public int Id;
            public short Kind;
            public short Count;
        }

        [Fact]
        public void AStructureBecomesItsBytes()
        {
            // The bytes come out little-endian. 0x01020304 gives 04 03 02 01, Kind 5 gives 05 00,
            // and Count -2 gives FE FF.
            byte[] bytes = new FrameworkMgr().GetBytes(new Header { Id = 0x01020304, Kind = 5, Count = -2 });
            Assert.Equal(new byte[] { 4, 3, 2, 1, 5, 0, 0xFE, 0xFF }, bytes);
            // A plain object is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => new FrameworkMgr().GetBytes(new object()));
        }

        [Fact]
        public void DeletingAnUnknownIdThrows()
        {
            // Each delete with id -1 throws InvalidOperationException, and the connection still
            // opens afterwards.
            Assert.Throws<InvalidOperationException>(() => FrameworkMgr.DeleteRole(-1));
            Assert.Throws<InvalidOperationException>(() => FrameworkMgr.DeleteDepartment(new T_Department { Id = -1 }));
            Assert.Throws<InvalidOperationException>(() => FrameworkMgr.DeleteDiskType(new T_DiskType { id = -1 }));
            Assert.True(FrameworkMgr.Connection());
        }

        /// <summary>
        /// Adds a module straight through the database context, with a Unique name, an ORDERQTY
        /// that sets its menu position, and an optional parent id.
        /// </summary>
        static T_Module AddModule(string name, decimal order, int? parent)
        {
            var db = Database();
            var module = new T_Module { MODULENAME = Unique(name), ORDERQTY = order, PARENTMODULEID = parent };
            db.T_Module.AddObject(module);
            db.SaveChanges();
            return module;
        }

        static T_Role AddRole()
        {
            var role = new T_Role { RoleName = Unique("role") };
            FrameworkMgr.AddRole(role);
            return role;
        }

        /// <summary>
        /// Adds a function under the module. The PURVIEWID it receives when added is the value
        /// permissions point to.
        /// </summary>
        static T_Function AddFunction(T_Module module, int functionId)
        {
            var function = new T_Function { MODULEID = module.MODULEID, FUNCTIONID = functionId, FUNCTIONNAME = Unique("f") };
            FrameworkMgr.AddFunction(function);
            return function;
        }
    }
}
