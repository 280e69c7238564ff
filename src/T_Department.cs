/*
 * Defines a department entity: a key Id plus a nullable name, phone, address, manager,
 * description, factory id and name, parent department id and timestamp. Every setter wraps its
 * store in the tracker's changing and changed notifications, and only the key setter skips them
 * when the value is unchanged. The ids are plain nullable integers with no navigation properties,
 * so any link to another row is kept by the caller. ToString returns the department name.
 */
namespace CorePluginsManage
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true keeps object identity under data-contract serialization, and the Edm
    /// attribute binds the class to the T_Department type in the CSharpGeneralMisModel model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_Department")]
    public class T_Department : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 T_Department 对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值</param>
        public static T_Department CreateT_Department(global::System.Int32 id)
        {
            // Only the key is assigned, and every other column, including FACTORYID and
            // PARENTDEPID, starts null.
            T_Department t_Department = new T_Department();
            t_Department.Id = id;
            return t_Department;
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
                // For example, setting Id to 5 when it already holds 5 raises nothing. Setting it
                // to 6 reports the change, which the tracker refuses once the entity is attached.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DepartmentName
        {
            get
            {
                return _DepartmentName;
            }
            set
            {
                this.ReportPropertyChanging("DepartmentName");
                // Nullable true lets a null name be stored, and ToString then returns null.
                _DepartmentName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DepartmentName");
            }
        }
        private global::System.String _DepartmentName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PHONE
        {
            get
            {
                return _PHONE;
            }
            set
            {
                this.ReportPropertyChanging("PHONE");
                // Stored as free text, and SetValidValue applies no format check beyond
                // nullability.
                _PHONE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PHONE");
            }
        }
        private global::System.String _PHONE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADDRESS
        {
            get
            {
                return _ADDRESS;
            }
            set
            {
                this.ReportPropertyChanging("ADDRESS");
                _ADDRESS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ADDRESS");
            }
        }
        private global::System.String _ADDRESS;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MANAGER
        {
            get
            {
                return _MANAGER;
            }
            set
            {
                this.ReportPropertyChanging("MANAGER");
                _MANAGER = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MANAGER");
            }
        }
        private global::System.String _MANAGER;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DEPDESCRIPTION
        {
            get
            {
                return _DEPDESCRIPTION;
            }
            set
            {
                this.ReportPropertyChanging("DEPDESCRIPTION");
                _DEPDESCRIPTION = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DEPDESCRIPTION");
            }
        }
        private global::System.String _DEPDESCRIPTION;

        /// <summary>
        /// A plain nullable integer with no reference object. FactoryName below is stored
        /// separately, so changing one does not update the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FACTORYID
        {
            get
            {
                return _FACTORYID;
            }
            set
            {
                this.ReportPropertyChanging("FACTORYID");
                _FACTORYID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FACTORYID");
            }
        }
        private Nullable<global::System.Int32> _FACTORYID;

        /// <summary>
        /// A nullable integer stored as given. Nothing in this class checks it against another
        /// department or against this row's own Id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARENTDEPID
        {
            get
            {
                return _PARENTDEPID;
            }
            set
            {
                this.ReportPropertyChanging("PARENTDEPID");
                _PARENTDEPID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PARENTDEPID");
            }
        }
        private Nullable<global::System.Int32> _PARENTDEPID;

        /// <summary>
        /// A nullable DateTime that callers assign; the class never sets it, so a new department
        /// has null here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TIMESTAMP
        {
            get
            {
                return _TIMESTAMP;
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private Nullable<global::System.DateTime> _TIMESTAMP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FactoryName
        {
            get
            {
                return _FactoryName;
            }
            set
            {
                // Reported under its own property name, independent of FACTORYID's notifications.
                this.ReportPropertyChanging("FactoryName");
                _FactoryName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FactoryName");
            }
        }
        private global::System.String _FactoryName;

        #endregion

        /// <summary>
        /// Returns DepartmentName, which may be null because the column is nullable.
        /// </summary>
        public override string ToString()
        {
            return DepartmentName;
        }
    }
}
