// Stand-in for DevExpress's toolbar library (DevExpress.XtraBars), which no package registry
// here serves. It holds only the one type that CorePluginsManage names: T_Module.ModuleToolBar.
namespace DevExpress.XtraBars
{
    public class Bar
    {
    }
}
