/*
 * Basic data operations, each except Add picking its record by integer id.
 */
namespace CorePluginsManage
{
    public interface IBasicDataMgr
    {
        void Add();
        void Update(int id);
        void Delete(int id);
        void Print(int id);
        void ExportFile(int id);
    }
}
