/*
 * Maps the dbo.EntityProgram table of the CRM database onto a StrataFrame business object with
 * three string columns, keyed on MRN plus EnrolledProgram. Column metadata lives in static lists
 * and dictionaries that every instance shares, so the column names must agree across
 * AllFieldNames, AllFieldsList, CreateTableSchema, the field enum and the lookup tables. Typed
 * properties read and write the base class's CurrentRow. Nested descriptor classes, registered
 * once in the static constructor, route data binding through those properties. Field security
 * checks flow from CreateNewFieldSecurityEventArgs into OnCheckFieldSecurity, which raises them
 * again as a typed event.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Csla;
using MicroFour.StrataFrame.UI.Windows.Forms;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Security;
namespace RENRITIA.Library
{
#pragma warning disable 1591
	[Serializable()]
	public partial class EntityProgram : BusinessLayer
    {

		private System.ComponentModel.IContainer components = null;

		public EntityProgram()
		{
			this.InitializeComponent();	
		}
		
		/// <summary>
		/// Adding the instance to the container before setup lets that container dispose it along
		/// with its other components. A null container throws NullReferenceException here, before
		/// any initialization runs.
		/// </summary>
		public EntityProgram(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			this.InitializeComponent();
		}

		/// <summary>
		/// The base restores state from info, then InitializeComponent runs again so a deserialized
		/// instance gets the same components container and rule and default-value handlers as a new
		/// one.
		/// </summary>
		protected EntityProgram(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			this.InitializeComponent();
		}

		#region Dispose

        /// <summary>
        /// Only the explicit disposing path releases the components container; the base dispose
        /// runs after it in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) 
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion 

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			components = new System.ComponentModel.Container();
			this.CheckRulesOnCurrentRow += new CheckRulesOnCurrentRowEventHandler(EntityProgram_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new SetDefaultValuesEventHandler(this.EntityProgram_SetDefaultValues);
		}

		#endregion
		#region "BusinessLayer interface methods and properties"

		/// <summary>
		/// The override only forwards to the base; the attributes keep the property out of the
		/// property grid and out of designer-serialized code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public override RequiredFieldsCollection RequiredFields
        {
            get
            {
                return base.RequiredFields;
            }
            set
            {
                base.RequiredFields = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public override IBusinessParentRelationship ParentRelationship
        {
            get
            {
                return base.ParentRelationship;
            }
            set
            {
                base.ParentRelationship = value;
            }
        }
		
		/// <summary>
		/// Bracketed, comma-separated column list in the same order as AllFieldsList and
		/// CreateTableSchema. A new column has to be added to each of these and to the lookup
		/// dictionaries.
		/// </summary>
		protected override string AllFieldNames
		{
			get { return "[MRN],[EnrolledProgram],[CaseManager]"; }
		}
		
		public override string Database
		{
			get { return "CRM"; }
		}
		
		public override string[] PrimaryKeyFields
		{
			get { return _PrimaryKeyFields; }
		}
		/// <summary>
		/// A row is identified by both key fields together, so one MRN may appear once for each
		/// enrolled program.
		/// </summary>
		private static string[] _PrimaryKeyFields = { "MRN", "EnrolledProgram" };
		
		public override string TableName
		{
			get { return "EntityProgram"; }
		}
		
		public override string TableSchema
		{
			get { return "dbo"; }
		}
		
		/// <summary>
		/// Builds a fresh array of three string columns on each call; its length and order follow
		/// the field list above.
		/// </summary>
		protected override System.Data.DataColumn[] CreateTableSchema()
		{
			System.Data.DataColumn[] schema = new System.Data.DataColumn[3];
			
			schema[0] = new System.Data.DataColumn("MRN", typeof(string));
			schema[1] = new System.Data.DataColumn("EnrolledProgram", typeof(string));
			schema[2] = new System.Data.DataColumn("CaseManager", typeof(string));

			return schema;
		}
		
		#region "Field Enum and related methods"

		/// <summary>
		/// CUSTOM_FIELD has no column: it appears in FieldEnums but not in AllFieldsList or the
		/// schema.
		/// </summary>
		public enum EntityProgramFieldNames
		{
			MRN,
			EnrolledProgram,
			CaseManager,
			CUSTOM_FIELD
		}
		
		/// <summary>
		/// These overloads forward to the base so rule code can name a field either by this enum or
		/// by string. The ByKey forms take a message key instead of message text.
		/// </summary>
		protected void AddBrokenRule(EntityProgramFieldNames Field, string ErrorMessage)
		{
			base.AddBrokenRule(Field, ErrorMessage);
		}

		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			base.AddBrokenRule(FieldName, ErrorMessage);
		}
		
		protected void AddBrokenRuleByKey(EntityProgramFieldNames Field, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}
		
		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}
		
		#endregion
		
		#region Field string names and public keys

		public override List<String> AllFieldsList
		{
			get
			{
				return _AllFieldsList;
			}
		}
		/// <summary>
		/// The list is static and returned directly, so every instance shares it, and a caller that
		/// changes it changes it for all instances.
		/// </summary>
		private static List<string> _AllFieldsList = new List<string>( new string[] {
			"MRN",
			"EnrolledProgram",
			"CaseManager",
		});
		public override Dictionary<string, DbType> FieldDbTypes
		{
			get
			{
				return _FieldDbTypes;
			}
		}
		private static Dictionary<string, DbType> _FieldDbTypes = new Dictionary<string, DbType>( new Dictionary<string, DbType>()
		{
			{"MRN", DbType.AnsiString},
			{"EnrolledProgram", DbType.AnsiString},
			{"CaseManager", DbType.AnsiString},
		});
		public override BusinessLayerFieldEnumDictionary FieldEnums
		{
			get
			{
				return _FieldEnums;
			}
		}
		private static BusinessLayerFieldEnumDictionary _FieldEnums = new BusinessLayerFieldEnumDictionary( new Dictionary<string, Enum>()
		{
			{"MRN", EntityProgramFieldNames.MRN},
			{"EnrolledProgram", EntityProgramFieldNames.EnrolledProgram},
			{"CaseManager", EntityProgramFieldNames.CaseManager},
			{"CUSTOM_FIELD", EntityProgramFieldNames.CUSTOM_FIELD}
		});
		public override Dictionary<string, int> FieldLengths
		{
			get
			{
				return _FieldLengths;
			}
		}
		/// <summary>
		/// Maximum lengths per column: MRN allows 36 characters and the other two allow 50.
		/// </summary>
		private static Dictionary<string, int> _FieldLengths = new Dictionary<string, int>( new Dictionary<string, int>()
		{
			{"MRN", 36},
			{"EnrolledProgram", 50},
			{"CaseManager", 50},
		});
		public override Dictionary<string, int> FieldNativeDbTypes
		{
			get
			{
				return _FieldNativeDbTypes;
			}
		}
		private static Dictionary<string, int> _FieldNativeDbTypes = new Dictionary<string, int>( new Dictionary<string, int>()
		{
			{"MRN", 22},
			{"EnrolledProgram", 22},
			{"CaseManager", 22},
		});
		public override Dictionary<string, String> FieldPermissionKeys
		{
			get
			{
				return _FieldPermissionKeys;
			}
		}
		private static Dictionary<string, String> _FieldPermissionKeys = new Dictionary<string, String>( new Dictionary<string, String>()
		{
			{"MRN", ""},
			{"EnrolledProgram", ""},
			{"CaseManager", ""},
		});

		#endregion
		
		#endregion
		
		#region Public typed property members

  		/// <summary>
  		/// Each getter casts the raw CurrentRow value to string, so a DBNull in the column makes
  		/// the getter throw InvalidCastException.
  		/// </summary>
  		[BusinessFieldDisplayInEditor()]
		[Description("MRN")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public string MRN
		{
			get
			{
 			  return (string)CurrentRow["MRN"];
			}
			set
			{
			  CurrentRow["MRN"] = value;
			}
		}

  		[BusinessFieldDisplayInEditor()]
		[Description("EnrolledProgram")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public string EnrolledProgram
		{
			get
			{
 			  return (string)CurrentRow["EnrolledProgram"];
			}
			set
			{
			  CurrentRow["EnrolledProgram"] = value;
			}
		}

  		[BusinessFieldDisplayInEditor()]
		[Description("CaseManager")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
		public string CaseManager
		{
			get
			{
 			  return (string)CurrentRow["CaseManager"];
			}
			set
			{
			  CurrentRow["CaseManager"] = value;
			}
		}

		#endregion
		
		#region Field Enum and custom member methods

        public override Type GetFieldEnumType()
		{
		  return typeof(EntityProgram.EntityProgramFieldNames);
		}
		
		#region CheckFieldSecurity code

		/// <summary>
		/// The args created here carry the typed enum. This is what lets OnCheckFieldSecurity cast
		/// them back to CheckFieldSecurityEventArgs of EntityProgramFieldNames.
		/// </summary>
		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm)
		{
			return new CheckFieldSecurityEventArgs<EntityProgram.EntityProgramFieldNames>(Field, CustomField, Perm);
		}

		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<EntityProgramFieldNames> e);
		
		public event CheckFieldSecurityEventHandler CheckFieldSecurity;

		/// <summary>
		/// With no subscribers nothing happens. Args of any type other than the one
		/// CreateNewFieldSecurityEventArgs builds would make the cast throw.
		/// </summary>
		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			if (CheckFieldSecurity != null)
				CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<EntityProgramFieldNames>)e);
		}

		#endregion

		#endregion
		
		#region Public Custom member variables

		#endregion

		#region Protected Custom member variables
		
		#endregion
		
		#region Private Descriptor variables
		
		/// <summary>
		/// Every descriptor returns this as its ComponentType.
		/// </summary>
		private static Type _ComponentType = typeof(EntityProgram);
		private static PropertyDescriptorDictionary _PropertyDescriptors;

		/// <summary>
		/// Runs once per process before first use, filling the shared descriptor table with one
		/// descriptor per column, keyed by the column name.
		/// </summary>
		static EntityProgram()
		{
			_PropertyDescriptors = new PropertyDescriptorDictionary(8);
			_PropertyDescriptors.Add("MRN", new EntityProgram.Field_MRN_Descriptor());
			_PropertyDescriptors.Add("EnrolledProgram", new EntityProgram.Field_EnrolledProgram_Descriptor());
			_PropertyDescriptors.Add("CaseManager", new EntityProgram.Field_CaseManager_Descriptor());
		}

		private static bool _AreCustomDescriptorsEvaluated = false;

		/// <summary>
		/// Reading this property has a side effect: because the flag is static, the first read in
		/// the process returns false and every later read, from any instance, returns true.
		/// </summary>
		protected override bool AreCustomDescriptorsEvaluated
		{
			get
			{
			  bool evaluated = _AreCustomDescriptorsEvaluated;
			  _AreCustomDescriptorsEvaluated = true;
			  return evaluated;
			}
		}

		protected override PropertyDescriptorDictionary PropertyDescriptors
		{
			get
			{
				return _PropertyDescriptors;
			}
		}
		
		#endregion
		
		#region Private Descriptor classes
	
		private class Field_MRN_Descriptor : FieldPropertyDescriptor
		{
		  private Type _PropertyType = typeof(string);
		
		  public Field_MRN_Descriptor() : base("MRN") {}

		  public override Object GetValue(Object component)
		  {
		    return ((EntityProgram)component).MRN;
		  }

		  /// <summary>
		  /// A null Value passes the cast and reaches the MRN setter; a value of any non-string
		  /// type throws InvalidCastException.
		  /// </summary>
		  public override void SetValue(Object component, Object Value)
		  {
		    ((EntityProgram)component).MRN = (string)Value;
		  }

		  public override Type PropertyType
		  {
		    get { return _PropertyType; }
		  }

		  public override Type ComponentType
		  {
		    get { return _ComponentType; }
		  }

		}

		private class Field_EnrolledProgram_Descriptor : FieldPropertyDescriptor
		{
		  private Type _PropertyType = typeof(string);
		
		  public Field_EnrolledProgram_Descriptor() : base("EnrolledProgram") {}

		  public override Object GetValue(Object component)
		  {
		    return ((EntityProgram)component).EnrolledProgram;
		  }

		  public override void SetValue(Object component, Object Value)
		  {
		    ((EntityProgram)component).EnrolledProgram = (string)Value;
		  }

		  public override Type PropertyType
		  {
		    get { return _PropertyType; }
		  }

		  public override Type ComponentType
		  {
		    get { return _ComponentType; }
		  }

		}

		private class Field_CaseManager_Descriptor : FieldPropertyDescriptor
		{
		  private Type _PropertyType = typeof(string);
		
		  public Field_CaseManager_Descriptor() : base("CaseManager") {}

		  public override Object GetValue(Object component)
		  {
		    return ((EntityProgram)component).CaseManager;
		  }

		  public override void SetValue(Object component, Object Value)
		  {
		    ((EntityProgram)component).CaseManager = (string)Value;
		  }

		  public override Type PropertyType
		  {
		    get { return _PropertyType; }
		  }

		  public override Type ComponentType
		  {
		    get { return _ComponentType; }
		  }

		}

		#endregion



		#region Control events

		/// <summary>
		/// Both handlers are empty, so this class adds no broken rules for the current row and sets
		/// no default values on new rows.
		/// </summary>
		private void EntityProgram_CheckRulesOnCurrentRow(CheckRulesEventArgs e)
		{
		}

		private void EntityProgram_SetDefaultValues()
		{
		}

		#endregion
		
	}
#pragma warning restore 1591

}
