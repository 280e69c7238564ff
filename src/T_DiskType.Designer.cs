#pragma warning disable 1591

using System;

namespace CorePluginsManage
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_DiskType")]
    [global::System.Serializable()]
    public partial class T_DiskType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_DiskType object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static T_DiskType CreateT_DiskType(global::System.Int32 id)
        {
            T_DiskType t_DiskType = new T_DiskType();
            t_DiskType.id = id;
            return t_DiskType;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DiskType
        {
            get
            {
                return _DiskType;
            }
            set
            {
                OnDiskTypeChanging(value);
                ReportPropertyChanging("DiskType");
                _DiskType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DiskType");
                OnDiskTypeChanged();
            }
        }
        private global::System.String _DiskType;
        partial void OnDiskTypeChanging(global::System.String value);
        partial void OnDiskTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Descriptionstr
        {
            get
            {
                return _Descriptionstr;
            }
            set
            {
                OnDescriptionstrChanging(value);
                ReportPropertyChanging("Descriptionstr");
                _Descriptionstr = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descriptionstr");
                OnDescriptionstrChanged();
            }
        }
        private global::System.String _Descriptionstr;
        partial void OnDescriptionstrChanging(global::System.String value);
        partial void OnDescriptionstrChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TypeNum
        {
            get
            {
                return _TypeNum;
            }
            set
            {
                OnTypeNumChanging(value);
                ReportPropertyChanging("TypeNum");
                _TypeNum = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TypeNum");
                OnTypeNumChanged();
            }
        }
        private Nullable<global::System.Int32> _TypeNum;
        partial void OnTypeNumChanging(Nullable<global::System.Int32> value);
        partial void OnTypeNumChanged();

        #endregion

    
        public override string ToString()
        {
            return DiskType;
        }
    }
    
    #endregion
    
    
}

#pragma warning restore 1591
