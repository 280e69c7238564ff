/*
 * Loads whole lookup tables through one static entity context created once and shared by every
 * getter, and each getter copies all rows of its table into an array for binding.
 */
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace CorePluginsManage
{
    /*表绑定管理*/
    public class DataBindingMgr
    {
        /// <summary>
        /// Shared by all three getters, so every query runs on this same context and its tracked
        /// entities.
        /// </summary>
        static CSharpGeneralMisEntities DBAccess = new CSharpGeneralMisEntities();
        #region T_DiskType
        public static T_DiskType[] getDiskTypes()
        {
            return DBAccess.T_DiskType.Select(a => a).ToArray();
        }
        #endregion
        #region T_DiskTypeNo
        public static T_DiskTypeNo[] getDiskTypeNo()
        {
            return DBAccess.T_DiskTypeNo.Select(m=>m).ToArray();
        }
        #endregion
        #region T_Department
        public static T_Department[] getDepartment()
        {
            return DBAccess.T_Department.Select(m => m).ToArray();
        }
        #endregion
    }
}
