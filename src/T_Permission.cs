/*
 * Entity Framework entity for T_Permission, pairing a nullable ROLEID with a nullable PURVIEWID
 * and a TR timestamp under an int key. Scalars follow the usual order: partial Changing hook,
 * ReportPropertyChanging, validated store, ReportPropertyChanged, partial Changed hook. The role
 * link through T_Permission_roles is exposed twice: T_Role gives the related entity itself, and
 * T_RoleReference gives the EntityReference that can load or reattach it. ROLEID and T_Role are
 * separate members, and nothing in this class keeps them in step.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CorePluginsManage
{
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_Permission")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_Permission : EntityObject
    {
        /// <summary>
        /// Returns an unattached permission with only ID set. For example, CreateT_Permission(12)
        /// has null ROLEID, PURVIEWID and TR and no related role.
        /// </summary>
        public static T_Permission CreateT_Permission(int id)
        {
            T_Permission t_Permission = new T_Permission();
            t_Permission.ID = id;
            return t_Permission;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equal key values are skipped, so reassigning the current ID triggers neither the
                // hooks nor the change reports.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ROLEID
        {
            get
            {
                return _ROLEID;
            }
            set
            {
                OnROLEIDChanging(value);
                ReportPropertyChanging("ROLEID");
                _ROLEID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ROLEID");
                OnROLEIDChanged();
            }
        }
        private Nullable<int> _ROLEID;
        partial void OnROLEIDChanging(Nullable<int> value);
        partial void OnROLEIDChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> PURVIEWID
        {
            get
            {
                return _PURVIEWID;
            }
            set
            {
                OnPURVIEWIDChanging(value);
                ReportPropertyChanging("PURVIEWID");
                _PURVIEWID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PURVIEWID");
                OnPURVIEWIDChanged();
            }
        }
        private Nullable<int> _PURVIEWID;
        partial void OnPURVIEWIDChanging(Nullable<int> value);
        partial void OnPURVIEWIDChanged();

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

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CSharpGeneralMisModel", "T_Permission_roles", "T_Role")]
        public T_Role T_Role
        {
            get
            {
                // Reads through the relationship reference on each call; Value is null when no
                // role is related or the related role has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Role>("CSharpGeneralMisModel.T_Permission_roles", "T_Role").Value;
            }
            // Setting Value replaces the role this permission points to, and null removes the
            // link; the relationship manager records the change, not a field here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Role>("CSharpGeneralMisModel.T_Permission_roles", "T_Role").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides the raw reference from property grids and designers; code uses it
        /// to load the role or read the related role's EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<T_Role> T_RoleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Role>("CSharpGeneralMisModel.T_Permission_roles", "T_Role");
            }
            set
            {
                // Null is ignored; a non-null reference is attached through
                // InitializeRelatedReference, the path used to reattach a deserialized reference
                // to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<T_Role>("CSharpGeneralMisModel.T_Permission_roles", "T_Role", value);
                }
            }
        }
    }
}
