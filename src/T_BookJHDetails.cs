/*
 * Defines a mapped entity recording one operation on a book: the book's id and name, a free-text
 * operation status, the operator, the time and a form id. Every column except the Id key is
 * nullable. Each setter reports to the change tracker before and after storing its value, and only
 * the key setter skips this when the value is unchanged. There are no computed members or lookups,
 * and the factory method assigns only the key.
 */
namespace CorePluginsManage
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes data-contract serialization preserve object identity, and the Edm
    /// attribute binds the class to the T_BookJHDetails type in the CSharpGeneralMisModel model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BookJHDetails")]
    public class T_BookJHDetails : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 T_BookJHDetails 对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值</param>
        public static T_BookJHDetails CreateT_BookJHDetails(global::System.Int32 id)
        {
            // Only Id is set, so BookId, BookName and the other columns stay null. With id 0 the
            // setter sees no change and raises no notifications.
            T_BookJHDetails t_BookJHDetails = new T_BookJHDetails();
            t_BookJHDetails.Id = id;
            return t_BookJHDetails;
        }
        #endregion
        #region 基元属性
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The guard keeps a reassignment of the same key silent. A different key reaches
                // the tracker, which refuses key changes on an entity that is already attached.
                if (_Id != value)
                {
                    // Changing is reported before the write and Changed after it, so the tracker
                    // can record the old value first.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;

        /// <summary>
        /// The related book's id, held as a plain nullable integer. No navigation property or
        /// lookup in this class resolves it to a T_BookInfo row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BookId
        {
            get
            {
                return _BookId;
            }
            set
            {
                this.ReportPropertyChanging("BookId");
                _BookId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BookId");
            }
        }
        private Nullable<global::System.Int32> _BookId;

        /// <summary>
        /// Stored on its own, separate from BookId, so nothing here keeps it in step with the name
        /// on the book record.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BookName
        {
            get
            {
                return _BookName;
            }
            set
            {
                this.ReportPropertyChanging("BookName");
                _BookName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BookName");
            }
        }
        private global::System.String _BookName;

        /// <summary>
        /// A free-text string rather than a numeric code, and unlike T_BookInfo.BookStatus it has
        /// no label mapping.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OperationStatus
        {
            get
            {
                return _OperationStatus;
            }
            set
            {
                this.ReportPropertyChanging("OperationStatus");
                // Nullable true lets a null status be stored as null.
                _OperationStatus = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OperationStatus");
            }
        }
        private global::System.String _OperationStatus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                this.ReportPropertyChanging("Operator");
                _Operator = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Operator");
            }
        }
        private global::System.String _Operator;

        /// <summary>
        /// A nullable DateTime that callers assign; the class never fills it in itself.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                this.ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OperationTime");
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;

        /// <summary>
        /// A nullable integer with no reference object behind it in this class. Null is accepted as
        /// is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FormID
        {
            get
            {
                return _FormID;
            }
            set
            {
                this.ReportPropertyChanging("FormID");
                _FormID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FormID");
            }
        }
        private Nullable<global::System.Int32> _FormID;
    
        #endregion
    }
}
