/*
 * Defines the book category entity: a key id, a nullable category name held in a property also
 * called BookType, and a description. T_BookInfo.BookTypeName matches its own integer BookType
 * against this id and returns this string column. The two same-named properties therefore differ
 * in both type and meaning. Setters notify the change tracker around each store.
 */
namespace CorePluginsManage
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BookType")]
    public class T_BookType : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 T_BookType 对象。
        /// </summary>
        /// <param name="id">id 属性的初始值</param>
        public static T_BookType CreateT_BookType(global::System.Int32 id)
        {
            // Only the key is assigned, and the name and description stay null until set.
            T_BookType t_BookType = new T_BookType();
            t_BookType.id = id;
            return t_BookType;
        }
        #endregion
        #region 基元属性
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Skips notification when the key is unchanged. With id 0 on a new object, nothing
                // is reported.
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;

        /// <summary>
        /// The category name as a string, whereas T_BookInfo.BookType is the integer id that points
        /// at a row of this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BookType
        {
            get
            {
                return _BookType;
            }
            set
            {
                this.ReportPropertyChanging("BookType");
                // Nullable true lets a null name through, and ToString then returns null too.
                _BookType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BookType");
            }
        }
        private global::System.String _BookType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        #endregion

        /// <summary>
        /// The text form of a category is its name, or null when the name column is empty.
        /// </summary>
        public override string ToString()
        {
            return BookType;
        }
    }
}
