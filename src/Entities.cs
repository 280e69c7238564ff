/*
 * Declares an empty internal ExtendClass and DataEventArgs<T>, an EventArgs whose settable Data
 * property carries one value of any type to event handlers.
 */
using System;
using DevExpress.XtraBars;

namespace CorePluginsManage
{
    /// <summary>
    ///  扩展类
    /// </summary>
    internal class ExtendClass
    {
        public ExtendClass()
        {
        }
    }
    /// <summary>
    /// 加载模块事件
    /// </summary>
    public class DataEventArgs<T> : EventArgs
    {
        public T Data { get; set; }
        public DataEventArgs(T _data)
        {
            Data  = _data;
        }
    }
    
   
   
}
