/*
 * Maps one row of the T_Module entity set in the CSharpGeneralMisModel conceptual model onto an
 * Entity Framework EntityObject, so an ObjectContext can track, save and serialize it. Most scalar
 * setters follow one order: an optional partial Changing hook, ReportPropertyChanging, a validated
 * store into the private backing field, ReportPropertyChanged, and an optional partial Changed
 * hook. This keeps the change tracker and property-change listeners in step with the field. The
 * one-to-many link to T_Function is held by the relationship manager rather than a field, and
 * ModuleToolBar is a plain runtime property outside the mapping.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using DevExpress.XtraBars;

namespace CorePluginsManage
{
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_Module")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_Module : EntityObject
    {
        /// <summary>
        /// Builds a new, unattached entity with only the non-nullable key set. For example,
        /// CreateT_Module(7) gives MODULEID 7, and every other property, including ORDERQTY and
        /// PARENTMODULEID, stays null. It still has to be added to a context before it can be
        /// saved.
        /// </summary>
        public static T_Module CreateT_Module(int mODULEID)
        {
            T_Module t_Module = new T_Module();
            t_Module.MODULEID = mODULEID;
            return t_Module;
        }
        /// <summary>
        /// Entity key and the only non-nullable scalar; unlike the other setters, this one does
        /// nothing when the new value equals the stored one.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int MODULEID
        {
            get
            {
                return _MODULEID;
            }
            set
            {
                // Skipping equal values means reassigning the current key raises no notifications.
                // On a fresh object _MODULEID is already 0, so CreateT_Module(0) leaves the entity
                // with no reported property change at all.
                if (_MODULEID != value)
                {
                    // The Changing hook and ReportPropertyChanging run while the field still holds
                    // the old value. ReportPropertyChanged and the Changed hook run only after the
                    // store, so listeners on each side see a consistent before and after state.
                    OnMODULEIDChanging(value);
                    ReportPropertyChanging("MODULEID");
                    // For an int, SetValidValue has nothing to reject and returns the value as
                    // given.
                    _MODULEID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MODULEID");
                    OnMODULEIDChanged();
                }
            }
        }
        private int _MODULEID;
        /// <summary>
        /// Partial methods with no implementing part are dropped together with their calls, so
        /// these hooks cost nothing unless another part of this partial class implements them to
        /// validate or react to key changes.
        /// </summary>
        partial void OnMODULEIDChanging(int value);
        partial void OnMODULEIDChanged();

        /// <summary>
        /// Passing true to SetValidValue marks the string as nullable, so assigning null is stored
        /// as null rather than rejected. The same call is used for every string column below.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MODULENAME
        {
            get
            {
                return _MODULENAME;
            }
            set
            {
                // There is no equality check here, unlike MODULEID, so assigning the same name
                // again still runs both hooks and both reports.
                OnMODULENAMEChanging(value);
                ReportPropertyChanging("MODULENAME");
                _MODULENAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODULENAME");
                OnMODULENAMEChanged();
            }
        }
        private string _MODULENAME;
        partial void OnMODULENAMEChanging(string value);
        partial void OnMODULENAMEChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ASSEMBLYNAME
        {
            get
            {
                return _ASSEMBLYNAME;
            }
            set
            {
                OnASSEMBLYNAMEChanging(value);
                ReportPropertyChanging("ASSEMBLYNAME");
                _ASSEMBLYNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ASSEMBLYNAME");
                OnASSEMBLYNAMEChanged();
            }
        }
        private string _ASSEMBLYNAME;
        partial void OnASSEMBLYNAMEChanging(string value);
        partial void OnASSEMBLYNAMEChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MODULECLASS
        {
            get
            {
                return _MODULECLASS;
            }
            set
            {
                OnMODULECLASSChanging(value);
                ReportPropertyChanging("MODULECLASS");
                _MODULECLASS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODULECLASS");
                OnMODULECLASSChanged();
            }
        }
        private string _MODULECLASS;
        partial void OnMODULECLASSChanging(string value);
        partial void OnMODULECLASSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FUNHOTKEY
        {
            get
            {
                return _FUNHOTKEY;
            }
            set
            {
                OnFUNHOTKEYChanging(value);
                ReportPropertyChanging("FUNHOTKEY");
                _FUNHOTKEY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FUNHOTKEY");
                OnFUNHOTKEYChanged();
            }
        }
        private string _FUNHOTKEY;
        partial void OnFUNHOTKEYChanging(string value);
        partial void OnFUNHOTKEYChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FUNSHORTCUT
        {
            get
            {
                return _FUNSHORTCUT;
            }
            set
            {
                OnFUNSHORTCUTChanging(value);
                ReportPropertyChanging("FUNSHORTCUT");
                _FUNSHORTCUT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FUNSHORTCUT");
                OnFUNSHORTCUTChanged();
            }
        }
        private string _FUNSHORTCUT;
        partial void OnFUNSHORTCUTChanging(string value);
        partial void OnFUNSHORTCUTChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string IMAGEINDEX
        {
            get
            {
                return _IMAGEINDEX;
            }
            set
            {
                OnIMAGEINDEXChanging(value);
                ReportPropertyChanging("IMAGEINDEX");
                _IMAGEINDEX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IMAGEINDEX");
                OnIMAGEINDEXChanged();
            }
        }
        private string _IMAGEINDEX;
        partial void OnIMAGEINDEXChanging(string value);
        partial void OnIMAGEINDEXChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WINDOWSTATE
        {
            get
            {
                return _WINDOWSTATE;
            }
            set
            {
                OnWINDOWSTATEChanging(value);
                ReportPropertyChanging("WINDOWSTATE");
                _WINDOWSTATE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WINDOWSTATE");
                OnWINDOWSTATEChanged();
            }
        }
        private string _WINDOWSTATE;
        partial void OnWINDOWSTATEChanging(string value);
        partial void OnWINDOWSTATEChanged();

        /// <summary>
        /// Nullable value columns use the single-argument SetValidValue overload, which returns the
        /// value unchanged, null included; PARENTMODULEID and TR work the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ORDERQTY
        {
            get
            {
                return _ORDERQTY;
            }
            set
            {
                OnORDERQTYChanging(value);
                ReportPropertyChanging("ORDERQTY");
                _ORDERQTY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORDERQTY");
                OnORDERQTYChanged();
            }
        }
        private Nullable<decimal> _ORDERQTY;
        partial void OnORDERQTYChanging(Nullable<decimal> value);
        partial void OnORDERQTYChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MENUNEEDSEPARATOR
        {
            get
            {
                return _MENUNEEDSEPARATOR;
            }
            set
            {
                OnMENUNEEDSEPARATORChanging(value);
                ReportPropertyChanging("MENUNEEDSEPARATOR");
                _MENUNEEDSEPARATOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENUNEEDSEPARATOR");
                OnMENUNEEDSEPARATORChanged();
            }
        }
        private string _MENUNEEDSEPARATOR;
        partial void OnMENUNEEDSEPARATORChanging(string value);
        partial void OnMENUNEEDSEPARATORChanged();

        /// <summary>
        /// Held only as a nullable id; no navigation property in this class resolves it to another
        /// T_Module, so finding the parent means matching this value against MODULEID.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> PARENTMODULEID
        {
            get
            {
                return _PARENTMODULEID;
            }
            set
            {
                OnPARENTMODULEIDChanging(value);
                ReportPropertyChanging("PARENTMODULEID");
                _PARENTMODULEID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARENTMODULEID");
                OnPARENTMODULEIDChanged();
            }
        }
        private Nullable<int> _PARENTMODULEID;
        partial void OnPARENTMODULEIDChanging(Nullable<int> value);
        partial void OnPARENTMODULEIDChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string REMARK
        {
            get
            {
                return _REMARK;
            }
            set
            {
                OnREMARKChanging(value);
                ReportPropertyChanging("REMARK");
                _REMARK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REMARK");
                OnREMARKChanged();
            }
        }
        private string _REMARK;
        partial void OnREMARKChanging(string value);
        partial void OnREMARKChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> TR
        {
            get
            {
                return _TR;
            }
            set
            {
                OnTRChanging(value);
                ReportPropertyChanging("TR");
                _TR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TR");
                OnTRChanged();
            }
        }
        private Nullable<System.DateTime> _TR;
        partial void OnTRChanging(Nullable<System.DateTime> value);
        partial void OnTRChanged();

        /// <summary>
        /// 受影响的对象属性集合
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string AffecPropertys
        {
            get
            {
                return _AffecPropertys;
            }
            // Mapped and serialized like the other strings, but the setter has no partial Changing
            // or Changed hooks, so code extending the class through those hooks cannot observe
            // changes to this property.
            set
            {
                ReportPropertyChanging("AffecPropertys");
                _AffecPropertys = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AffecPropertys");
            }
        }
        private string _AffecPropertys;


        /// <summary>
        /// Related T_Function entities for FK_T_Function_T_Module. XmlIgnore and SoapIgnore leave
        /// it out of XML and SOAP output, while DataMember keeps it in data contract serialization.
        /// There, IsReference on the class preserves shared object references instead of
        /// duplicating them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CSharpGeneralMisModel", "FK_T_Function_T_Module", "T_Function")]
        public EntityCollection<T_Function> T_Function
        {
            get
            {
                // No field stores the collection; each get asks the relationship manager, which
                // hands back the collection it keeps for this end of the relationship, empty until
                // related entities are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<T_Function>("CSharpGeneralMisModel.FK_T_Function_T_Module", "T_Function");
            }
            set
            {
                // Assigning null is silently ignored. A non-null collection is passed to
                // InitializeRelatedCollection, the path used to reattach a deserialized collection
                // to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<T_Function>("CSharpGeneralMisModel.FK_T_Function_T_Module", "T_Function", value);
                }
            }
        }

        /// <summary>
        /// Runtime-only reference to a DevExpress Bar. It has no Edm or DataMember attribute, so it
        /// is not mapped, raises no change reports and is not written by the data contract
        /// serializer.
        /// </summary>
        public Bar ModuleToolBar { get; set; }
    }
}
