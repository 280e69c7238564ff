/*
 * Defines the publisher entity: a key id plus a nullable name and description, with setters that
 * notify the change tracker around each store. T_BookInfo.BookPressName looks up rows of this type
 * by id and returns their PressName, and ToString returns the same name.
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
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BookPress")]
    public class T_BookPress : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// The object initializer runs the id setter, so id 0 leaves the default in place without
        /// notifications, and the name and description stay null.
        /// </summary>
        public static T_BookPress CreateT_BookPress(int id)
        {
            return new T_BookPress() { id = id };
        }
        #endregion
        #region 基元属性
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // The equality guard keeps an unchanged key from raising change events that the
                // tracker would reject for an attached entity.
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PressName
        {
            get
            {
                return _PressName;
            }
            set
            {
                this.ReportPropertyChanging("PressName");
                // True marks the column nullable, so a null name is stored rather than rejected.
                _PressName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PressName");
            }
        }
        private string _PressName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description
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
        private string _Description;
    
        #endregion

        /// <summary>
        /// Returns the publisher name, or null when it was never set, so text formatting of the
        /// object shows the name instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return PressName;
        }
    }
}
