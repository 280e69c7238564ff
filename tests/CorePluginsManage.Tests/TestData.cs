using System;
using System.Text;

namespace CorePluginsManage.Tests
{
    /// <summary>
    /// Makes the input that each test needs, through the library, under names no other test uses.
    /// </summary>
    static class TestData
    {
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static byte[] Password(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        /// <summary>Adds a user with a password and signs in as that user.</summary>
        public static T_SystemUser SignIn(string prefix, int? roleId = null)
        {
            string name = Unique(prefix);
            FrameworkMgr.AddUser(new T_SystemUser { USERNAME = name, PASSWORD = Password("pw-" + name), USERSTATE = 1, ROLEID = roleId, TR = DateTime.Now });
            if (!FrameworkMgr.IsLoginPass(name, Password("pw-" + name)))
                throw new InvalidOperationException("sign-in failed for " + name);
            return GlobalInfo.CurrentUser;
        }

        /// <summary>A fresh context: what the database holds, not what a manager has cached.</summary>
        public static CSharpGeneralMisEntities Database()
        {
            return new CSharpGeneralMisEntities();
        }
    }
}
