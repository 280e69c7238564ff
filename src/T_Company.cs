/*
 * Defines a company entity with a key Id, a name, a description and a nullable timestamp, each
 * mapped to a column of the CSharpGeneralMisModel model. Setters report to the change tracker
 * before and after storing, and only the key setter skips this when the value is unchanged. There
 * are no computed members and no ToString override, unlike the publisher, category and department
 * entities.
 */
namespace CorePluginsManage
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_Company")]
    public class T_Company : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 T_Company 对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值</param>
        public static T_Company CreateT_Company(global::System.Int32 id)
        {
            // Only Id is assigned, leaving the name, description and timestamp null.
            T_Company t_Company = new T_Company();
            t_Company.Id = id;
            return t_Company;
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
                // Reassigning the current key is silent. A different key on an attached entity
                // reaches the tracker, which does not allow key changes.
                if (_Id != value)
                {
                    // The order matters: Changing before the write lets the tracker capture the
                    // original value, and Changed after it records the new one.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;

        /// <summary>
        /// Nullable string; SetValidValue with true stores null instead of rejecting it.
        /// </summary>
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
                this.ReportPropertyChanging("FactoryName");
                _FactoryName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FactoryName");
            }
        }
        private global::System.String _FactoryName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FactoryDesp
        {
            get
            {
                return _FactoryDesp;
            }
            set
            {
                this.ReportPropertyChanging("FactoryDesp");
                _FactoryDesp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FactoryDesp");
            }
        }
        private global::System.String _FactoryDesp;

        /// <summary>
        /// Despite the name, this is a nullable DateTime and not a byte array. Nothing in this
        /// class sets it, so it stays null until a caller assigns it.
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
    
        #endregion

    }
}
