#pragma warning disable 1591

using System;

namespace CorePluginsManage
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_Function")]
    [global::System.Serializable()]
    public partial class T_Function : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_Function object.
        /// </summary>
        /// <param name="pURVIEWID">Initial value of the PURVIEWID property.</param>
        public static T_Function CreateT_Function(global::System.Int32 pURVIEWID)
        {
            T_Function t_Function = new T_Function();
            t_Function.PURVIEWID = pURVIEWID;
            return t_Function;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PURVIEWID
        {
            get
            {
                return _PURVIEWID;
            }
            set
            {
                if (_PURVIEWID != value)
                {
                    OnPURVIEWIDChanging(value);
                    ReportPropertyChanging("PURVIEWID");
                    _PURVIEWID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PURVIEWID");
                    OnPURVIEWIDChanged();
                }
            }
        }
        private global::System.Int32 _PURVIEWID;
        partial void OnPURVIEWIDChanging(global::System.Int32 value);
        partial void OnPURVIEWIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> FUNCTIONID
        {
            get
            {
                return _FUNCTIONID;
            }
            set
            {
                OnFUNCTIONIDChanging(value);
                ReportPropertyChanging("FUNCTIONID");
                _FUNCTIONID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FUNCTIONID");
                OnFUNCTIONIDChanged();
            }
        }
        private Nullable<global::System.Int32> _FUNCTIONID;
        partial void OnFUNCTIONIDChanging(Nullable<global::System.Int32> value);
        partial void OnFUNCTIONIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MODULEID
        {
            get
            {
                return _MODULEID;
            }
            set
            {
                OnMODULEIDChanging(value);
                ReportPropertyChanging("MODULEID");
                _MODULEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODULEID");
                OnMODULEIDChanged();
            }
        }
        private Nullable<global::System.Int32> _MODULEID;
        partial void OnMODULEIDChanging(Nullable<global::System.Int32> value);
        partial void OnMODULEIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ORDERQTY
        {
            get
            {
                return _ORDERQTY;
            }
            set
            {
                OnORDERQTYChanging(value);
                ReportPropertyChanging("ORDERQTY");
                _ORDERQTY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORDERQTY");
                OnORDERQTYChanged();
            }
        }
        private Nullable<global::System.Int32> _ORDERQTY;
        partial void OnORDERQTYChanging(Nullable<global::System.Int32> value);
        partial void OnORDERQTYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FUNCTIONNAME
        {
            get
            {
                return _FUNCTIONNAME;
            }
            set
            {
                OnFUNCTIONNAMEChanging(value);
                ReportPropertyChanging("FUNCTIONNAME");
                _FUNCTIONNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FUNCTIONNAME");
                OnFUNCTIONNAMEChanged();
            }
        }
        private global::System.String _FUNCTIONNAME;
        partial void OnFUNCTIONNAMEChanging(global::System.String value);
        partial void OnFUNCTIONNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String METHODNAME
        {
            get
            {
                return _METHODNAME;
            }
            set
            {
                OnMETHODNAMEChanging(value);
                ReportPropertyChanging("METHODNAME");
                _METHODNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("METHODNAME");
                OnMETHODNAMEChanged();
            }
        }
        private global::System.String _METHODNAME;
        partial void OnMETHODNAMEChanging(global::System.String value);
        partial void OnMETHODNAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TOOLTIPTEXT
        {
            get
            {
                return _TOOLTIPTEXT;
            }
            set
            {
                OnTOOLTIPTEXTChanging(value);
                ReportPropertyChanging("TOOLTIPTEXT");
                _TOOLTIPTEXT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TOOLTIPTEXT");
                OnTOOLTIPTEXTChanged();
            }
        }
        private global::System.String _TOOLTIPTEXT;
        partial void OnTOOLTIPTEXTChanging(global::System.String value);
        partial void OnTOOLTIPTEXTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IMAGEINDEX
        {
            get
            {
                return _IMAGEINDEX;
            }
            set
            {
                OnIMAGEINDEXChanging(value);
                ReportPropertyChanging("IMAGEINDEX");
                _IMAGEINDEX = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IMAGEINDEX");
                OnIMAGEINDEXChanged();
            }
        }
        private global::System.String _IMAGEINDEX;
        partial void OnIMAGEINDEXChanging(global::System.String value);
        partial void OnIMAGEINDEXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PARAMETERS
        {
            get
            {
                return _PARAMETERS;
            }
            set
            {
                OnPARAMETERSChanging(value);
                ReportPropertyChanging("PARAMETERS");
                _PARAMETERS = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PARAMETERS");
                OnPARAMETERSChanged();
            }
        }
        private global::System.String _PARAMETERS;
        partial void OnPARAMETERSChanging(global::System.String value);
        partial void OnPARAMETERSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> TR
        {
            get
            {
                return _TR;
            }
            set
            {
                OnTRChanging(value);
                ReportPropertyChanging("TR");
                _TR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TR");
                OnTRChanged();
            }
        }
        private Nullable<global::System.DateTime> _TR;
        partial void OnTRChanging(Nullable<global::System.DateTime> value);
        partial void OnTRChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CSharpGeneralMisModel", "FK_T_Function_T_Module", "T_Module")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public T_Module T_Module
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Module>("CSharpGeneralMisModel.FK_T_Function_T_Module", "T_Module").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Module>("CSharpGeneralMisModel.FK_T_Function_T_Module", "T_Module").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<T_Module> T_ModuleReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Module>("CSharpGeneralMisModel.FK_T_Function_T_Module", "T_Module");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<T_Module>("CSharpGeneralMisModel.FK_T_Function_T_Module", "T_Module", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
    
}

#pragma warning restore 1591
