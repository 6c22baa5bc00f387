// Stand-ins for the StrataFrame types that business objects declare and hand to BusinessLayer,
// written from this repository's callers: each holds what its callers give it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MicroFour.StrataFrame.Security;

namespace MicroFour.StrataFrame.Business
{
    public interface IBusinessParentRelationship
    {
        string[] ForeignKeyField { get; set; }
        string ParentBusinessObjectType { get; set; }
        string[] ParentPrimaryKeyField { get; set; }
    }

    /// <summary>
    /// Names the parent business object type and the fields that join a child row to its parent.
    /// </summary>
    [Serializable()]
    public class BusinessParentRelationship : IBusinessParentRelationship
    {
        public string[] ForeignKeyField { get; set; }
        public string ParentBusinessObjectType { get; set; }
        public string[] ParentPrimaryKeyField { get; set; }
    }

    [Serializable()]
    public class RequiredFieldsCollection : Collection<string>
    {
    }

    public class CheckRulesEventArgs : EventArgs
    {
    }

    public class NavigatedEventArgs : EventArgs
    {
    }

    public enum AutoChildFilterOptions
    {
        Off,
        MatchCurrentParent
    }

    /// <summary>
    /// Field name to the business object's field enum value.
    /// </summary>
    public class BusinessLayerFieldEnumDictionary : Dictionary<string, Enum>
    {
        public BusinessLayerFieldEnumDictionary(int capacity) : base(capacity)
        {
        }

        public BusinessLayerFieldEnumDictionary(IDictionary<string, Enum> fields) : base(fields)
        {
        }
    }

    public class PropertyDescriptorDictionary : Dictionary<string, FieldPropertyDescriptor>
    {
        public PropertyDescriptorDictionary(int capacity) : base(capacity)
        {
        }
    }

    /// <summary>
    /// A property descriptor for one field of a business object; the business object gives
    /// GetValue, SetValue, PropertyType and ComponentType.
    /// </summary>
    public abstract class FieldPropertyDescriptor : PropertyDescriptor
    {
        protected FieldPropertyDescriptor(string name) : base(name, null)
        {
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }

    public abstract class CheckFieldSecurityEventArgsBase : EventArgs
    {
    }

    /// <summary>
    /// Asks whether the current user may reach one field, typed by the business object's field enum.
    /// </summary>
    public class CheckFieldSecurityEventArgs<T> : CheckFieldSecurityEventArgsBase
    {
        public readonly Enum Field;
        public readonly string CustomField;
        public readonly Permission Permission;

        public CheckFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm)
        {
            this.Field = Field;
            this.CustomField = CustomField;
            this.Permission = Perm;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class BusinessFieldDisplayInEditorAttribute : Attribute
    {
    }
}

namespace MicroFour.StrataFrame.Security
{
    /// <summary>
    /// A permission handed to field security checks.
    /// </summary>
    [Serializable()]
    public class Permission
    {
    }
}
