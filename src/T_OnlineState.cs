/*
 * Entity Framework entity for the T_OnlineState set: one int-keyed row with a nullable USERID,
 * COMPUTERNAME, IPADDRESS, LOGINTIME and a decimal LASTTIME. A static factory sets the key. Each
 * setter runs its partial Changing hook, ReportPropertyChanging, a validated store,
 * ReportPropertyChanged and its partial Changed hook, so the context's change tracker sees every
 * assignment. The class has no navigation properties, so USERID is a plain value with no related
 * entity reachable from here.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CorePluginsManage
{
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_OnlineState")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_OnlineState : EntityObject
    {
        /// <summary>
        /// Only ID is set. For example, CreateT_OnlineState(3) yields an entity whose USERID,
        /// COMPUTERNAME, IPADDRESS, LOGINTIME and LASTTIME are all null until assigned.
        /// </summary>
        public static T_OnlineState CreateT_OnlineState(int id)
        {
            T_OnlineState t_OnlineState = new T_OnlineState();
            t_OnlineState.ID = id;
            return t_OnlineState;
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
                // Assigning the key its current value is a no-op. Because the field starts at 0,
                // CreateT_OnlineState(0) raises no change report, while every other setter reports
                // even when the value is unchanged.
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

        /// <summary>
        /// Nullable ints, decimals and DateTimes pass through SetValidValue unchanged, null
        /// included, so no range or value check happens on these columns.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> USERID
        {
            get
            {
                return _USERID;
            }
            set
            {
                OnUSERIDChanging(value);
                ReportPropertyChanging("USERID");
                _USERID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USERID");
                OnUSERIDChanged();
            }
        }
        private Nullable<int> _USERID;
        partial void OnUSERIDChanging(Nullable<int> value);
        partial void OnUSERIDChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string COMPUTERNAME
        {
            get
            {
                return _COMPUTERNAME;
            }
            set
            {
                OnCOMPUTERNAMEChanging(value);
                ReportPropertyChanging("COMPUTERNAME");
                _COMPUTERNAME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPUTERNAME");
                OnCOMPUTERNAMEChanged();
            }
        }
        private string _COMPUTERNAME;
        partial void OnCOMPUTERNAMEChanging(string value);
        partial void OnCOMPUTERNAMEChanged();

        /// <summary>
        /// Stored as free text: the nullable SetValidValue overload accepts any string, so nothing
        /// here checks that the value has an address format.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IPADDRESS
        {
            get
            {
                return _IPADDRESS;
            }
            set
            {
                OnIPADDRESSChanging(value);
                ReportPropertyChanging("IPADDRESS");
                _IPADDRESS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPADDRESS");
                OnIPADDRESSChanged();
            }
        }
        private string _IPADDRESS;
        partial void OnIPADDRESSChanging(string value);
        partial void OnIPADDRESSChanged();

        /// <summary>
        /// The partial hooks are the only place, within this class's design, to validate or react
        /// to a login time change before and after the store.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> LOGINTIME
        {
            get
            {
                return _LOGINTIME;
            }
            set
            {
                OnLOGINTIMEChanging(value);
                ReportPropertyChanging("LOGINTIME");
                _LOGINTIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOGINTIME");
                OnLOGINTIMEChanged();
            }
        }
        private Nullable<System.DateTime> _LOGINTIME;
        partial void OnLOGINTIMEChanging(Nullable<System.DateTime> value);
        partial void OnLOGINTIMEChanged();

        /// <summary>
        /// Typed as a nullable decimal rather than a DateTime like LOGINTIME; this class fixes no
        /// unit or meaning for the number.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> LASTTIME
        {
            get
            {
                return _LASTTIME;
            }
            set
            {
                OnLASTTIMEChanging(value);
                ReportPropertyChanging("LASTTIME");
                _LASTTIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LASTTIME");
                OnLASTTIMEChanged();
            }
        }
        private Nullable<decimal> _LASTTIME;
        partial void OnLASTTIMEChanging(Nullable<decimal> value);
        partial void OnLASTTIMEChanged();
    }
}
