/*
 * Defines a book record mapped through Entity Framework's ObjectContext model: an integer key plus
 * nullable scalar columns, each setter telling the change tracker before and after it stores a
 * value. Beyond the mapped columns it adds three read-only computed properties. One turns the
 * integer status into a Chinese display label. The other two open a fresh CSharpGeneralMisEntities
 * context on every read and look up the publisher and category names by matching Press and
 * BookType against the ids of T_BookPress and T_BookType. The factory method sets only the key, so
 * every other column starts null.
 */
namespace CorePluginsManage
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable and the data contract allow both binary and data-contract serialization, and
    /// IsReference=true makes the latter keep shared object references instead of duplicating them.
    /// The EdmEntityType attribute binds the class to the T_BookInfo type of the
    /// CSharpGeneralMisModel conceptual model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BookInfo")]
    public class T_BookInfo : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 T_BookInfo 对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值</param>
        public static T_BookInfo CreateT_BookInfo(global::System.Int32 id)
        {
            // Only the key is assigned here, and every nullable column stays null. With id 0 the
            // field already holds 0, so the ID setter's equality check skips both notifications.
            T_BookInfo t_BookInfo = new T_BookInfo();
            t_BookInfo.ID = id;
            return t_BookInfo;
        }
        #endregion
        #region 基元属性
    
        /// <summary>
        /// EntityKeyProperty=true makes this the value the tracker uses to identify the row, and
        /// IsNullable=false means it always holds an int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the current key raises no events. The tracker rejects key changes on
                // an attached entity, so only a real change reaches ReportPropertyChanging.
                if (_ID != value)
                {
                    // Changing must be reported before the field is overwritten and Changed after
                    // it, so the tracker can capture the original value before it is lost.
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SN
        {
            get
            {
                return _SN;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the same string again still
                // raises both notifications.
                this.ReportPropertyChanging("SN");
                // The second argument true marks the column nullable, so a null string is accepted
                // and stored as null rather than rejected.
                _SN = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SN");
            }
        }
        private global::System.String _SN;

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BookType
        {
            get
            {
                return _BookType;
            }
            set
            {
                this.ReportPropertyChanging("BookType");
                _BookType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BookType");
            }
        }
        private Nullable<global::System.Int32> _BookType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Press
        {
            get
            {
                return _Press;
            }
            set
            {
                this.ReportPropertyChanging("Press");
                _Press = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Press");
            }
        }
        private Nullable<global::System.Int32> _Press;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VertionDate
        {
            get
            {
                return _VertionDate;
            }
            set
            {
                this.ReportPropertyChanging("VertionDate");
                _VertionDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VertionDate");
            }
        }
        private Nullable<global::System.DateTime> _VertionDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Author
        {
            get
            {
                return _Author;
            }
            set
            {
                this.ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Author");
            }
        }
        private global::System.String _Author;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                this.ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Price");
            }
        }
        private Nullable<global::System.Decimal> _Price;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Bookshelf
        {
            get
            {
                return _Bookshelf;
            }
            set
            {
                this.ReportPropertyChanging("Bookshelf");
                _Bookshelf = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Bookshelf");
            }
        }
        private global::System.String _Bookshelf;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Specification
        {
            get
            {
                return _Specification;
            }
            set
            {
                this.ReportPropertyChanging("Specification");
                _Specification = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Specification");
            }
        }
        private global::System.String _Specification;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Number
        {
            get
            {
                return _Number;
            }
            set
            {
                this.ReportPropertyChanging("Number");
                _Number = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Number");
            }
        }
        private Nullable<global::System.Int32> _Number;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AddDatetime
        {
            get
            {
                return _AddDatetime;
            }
            set
            {
                this.ReportPropertyChanging("AddDatetime");
                _AddDatetime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AddDatetime");
            }
        }
        private Nullable<global::System.DateTime> _AddDatetime;

        /// <summary>
        /// Status code read by statusLable. Only 0, 1 and 2 have their own labels, and null or any
        /// other value gets the fallback label.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BookStatus
        {
            get
            {
                return _BookStatus;
            }
            set
            {
                this.ReportPropertyChanging("BookStatus");
                _BookStatus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BookStatus");
            }
        }
        private Nullable<global::System.Int32> _BookStatus;
    
        #endregion
        /// <summary>
        /// Declared outside the generated region but follows the same mapped pattern: a nullable
        /// string column with change notifications around the store.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Applyor
        {
            get
            {
                return _Applyor;
            }
            set
            {
                this.ReportPropertyChanging("Applyor");
                _Applyor = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Applyor");
            }
        }
        private global::System.String _Applyor;

        /// <summary>
        /// Not mapped to a column, since it has no EdmScalarProperty attribute. It is recomputed
        /// from BookStatus on each read and has no setter.
        /// </summary>
        public string statusLable
        {
            get
            {
                string text =null;
                // A null status is replaced by 3, which no case matches, so it falls to the
                // default. For example, null becomes 3 and yields "无", and 1 yields "借阅中".
                // Negative values and values above 2 also reach the default.
                switch (BookStatus??3)
                {
                    case 0:
                        text = "在库中";
                        break;
                    case 1:
                        text = "借阅中";
                        break;
                    case 2:
                        text = "已归还";
                        break;
                    default:
                        text = "无";
                        break;
                }
                return text;
            }
        }

        /// <summary>
        /// Each read builds and disposes its own context and runs one query, so the result never
        /// depends on a context this entity may be attached to. Reading it for many books issues
        /// one query per book.
        /// </summary>
        public string BookPressName
        {
            get
            {
                // The using block disposes the context even when the query throws, for example
                // when SingleOrDefault finds several rows.
                using (CSharpGeneralMisEntities db = new CSharpGeneralMisEntities())
                {
                // A null Press matches no row; SingleOrDefault throws if more than one publisher
                // shares the id.
                T_BookPress bookPress = db.T_BookPress.Where(p => p.id == Press).SingleOrDefault();
                // When no publisher row matches, bookPress is null and so is the name.
                return bookPress?.PressName;
                }
            }
        }

        /// <summary>
        /// Same pattern as BookPressName: a new context per read, matching this entity's integer
        /// BookType against T_BookType.id.
        /// </summary>
        public string BookTypeName
        {
            get
            {
                using (CSharpGeneralMisEntities db = new CSharpGeneralMisEntities())
                {
                // A null BookType matches no row.
                T_BookType bookType = db.T_BookType.Where(p => p.id == BookType).SingleOrDefault();
                // Returns the type name column, which is also named BookType on T_BookType; null
                // when no type row matches.
                return bookType?.BookType;
                }
            }
        }
    }
}
