/*
 * Contract for a form that applies its updated information and prints.
 */
namespace CorePluginsManage
{
    public interface IFormApply
    {
        /*更新信息*/
        void Apply();
        /*打印*/
        void Print();
    }
}
