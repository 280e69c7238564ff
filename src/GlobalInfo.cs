/*
 * Holds process-wide state in static properties: the current user, modules keyed by integer, two
 * item lists, a time value, and settings read from the application configuration file again on
 * every access.
 */
using System.Collections.Generic;

namespace CorePluginsManage
{
    /*缓存全局信息*/
    public class GlobalInfo
    {
        public static T_SystemUser CurrentUser {get; set;}
        public static Dictionary<int, T_Module> SystemModule { get; set; }
        public static List<T_ProgramIndexform> DiskItemsList { get; set; }
        public static List<T_ProgramIndexform> DiskItemsListBack { get; set; }
        public static string ConnString
        {
            get
            {
                // Reads the connection string named Conn; if that entry is missing the indexer
                // returns null and this line throws NullReferenceException.
                return System.Configuration.ConfigurationManager.ConnectionStrings["Conn"].ConnectionString;
            }
        }
        public static string ProductName
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["ProductName"];
            }
        }
        public static int Time
        {
            get;
            set;
        }
    }
}
