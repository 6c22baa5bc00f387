/*
 * Maps the dbo.ResultSetDefs table of the CRM database onto a StrataFrame business object with
 * four columns: the Guid key ResultSetId and the strings ProgramName, SetName and XmlSchema. The
 * static constructor builds, once per process, name-keyed tables of types, lengths, enum values
 * and property descriptors, and the overridden properties hand these to the BusinessLayer base.
 * CreateTableSchema, AllFieldNames and the field enum list the same four columns in the same
 * order. Typed properties read and write the current row, the nested descriptors route data
 * binding through those properties, and field security checks reach handlers through a typed
 * CheckFieldSecurity event.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.UI.Windows.Forms;
using MicroFour.StrataFrame.Security;

namespace RENRITIA.Library
{
	/// <summary>
	/// Business object over dbo.ResultSetDefs in the CRM database: one row per result set, the
	/// parent of its ResultDefs items.
	/// </summary>
	[Serializable]
	public class ResultSetDefs : BusinessLayer
	{
		#region Constructors and Destructors

		/// <summary>
		/// Holds components created by InitializeComponent so that Dispose can release them
		/// together.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ResultSetDefs():base()
		{
			InitializeComponent();
		}

		public ResultSetDefs(IContainer container)
		{
			// Adding the object to the given container lets disposing that container dispose this
			// object too.
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Deserialization runs this constructor instead of the default one, so it calls
		/// InitializeComponent as well; without that call a deserialized object would have no rule
		/// or default-value handlers attached.
		/// </summary>
		protected ResultSetDefs(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Components are released only when disposing is true, which is the Dispose() path; on the
		/// finalizer path other managed objects may already be gone, so only the base runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Attaches this class's handlers to the base's rule-checking and default-value events;
		/// both handlers below have empty bodies.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.CheckRulesOnCurrentRow += new BusinessLayer.CheckRulesOnCurrentRowEventHandler(this.ResultSetDefs_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new BusinessLayer.SetDefaultValuesEventHandler(this.ResultSetDefs_SetDefaultValues);
		}

		#endregion

		#region Fill Methods

		/// <summary>
		/// Fill with all records in table
		/// </summary>
		public void FillAll()
		{
			// The query has no WHERE or ORDER BY, so it loads every row in whatever order the
			// server returns them.
			FillDataTable("SELECT * FROM ResultSetDefs");
		}

		#endregion

		#region Private and Protected Properties

		/// <summary>
		/// Hiding these overrides keeps them out of the property grid and out of designer-generated
		/// code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override RequiredFieldsCollection RequiredFields
		{
			get { return base.RequiredFields; }
			set { base.RequiredFields = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override IBusinessParentRelationship ParentRelationship
		{
			get { return base.ParentRelationship; }
			set { base.ParentRelationship = value; }
		}

		/// <summary>
		/// The four bracketed columns follow the order of _AllFieldsList, CreateTableSchema and the
		/// enum values 0 to 3.
		/// </summary>
		protected override string AllFieldNames
		{
			get { return "[ResultSetId],[ProgramName],[SetName],[XmlSchema]"; }
		}

		#endregion

		#region Database Properties

		/// <summary>
		/// These static tables are shared by all instances and filled once, in the static
		/// constructor.
		/// </summary>
		private static string[] _PrimaryKeyFields = { "ResultSetId" };
		private static List<string> _AllFieldsList;
		private static Dictionary<string, DbType> _FieldDbTypes;
		private static BusinessLayerFieldEnumDictionary _FieldEnums;
		private static Dictionary<string, int> _FieldLengths;
		private static Dictionary<string, int> _FieldNativeDbTypes;
		private static Dictionary<string, string> _FieldPermissionKeys;
		private static bool _AreCustomDescriptorsEvaluated;
		private static PropertyDescriptorDictionary _PropertyDescriptors;
		private static Type _ComponentType;

		public override string Database
		{
			get { return "CRM"; }
		}

		public override string[] PrimaryKeyFields
		{
			get { return _PrimaryKeyFields; }
		}

		public override string TableName
		{
			get { return "ResultSetDefs"; }
		}

		public override string TableSchema
		{
			get { return "dbo"; }
		}

		/// <summary>
		/// Every table is keyed by column name, so adding a column means adding it here in each
		/// table and also in AllFieldNames, CreateTableSchema, the enum, a typed property and a
		/// descriptor.
		/// </summary>
		static ResultSetDefs()
		{
			_AreCustomDescriptorsEvaluated = false;
			_ComponentType = typeof(ResultSetDefs);

			_PropertyDescriptors = new PropertyDescriptorDictionary(4);
			_PropertyDescriptors.Add("ResultSetId", new Field_ResultSetId_Descriptor());
			_PropertyDescriptors.Add("ProgramName", new Field_ProgramName_Descriptor());
			_PropertyDescriptors.Add("SetName", new Field_SetName_Descriptor());
			_PropertyDescriptors.Add("XmlSchema", new Field_XmlSchema_Descriptor());

			_AllFieldsList = new List<string>(4);
			_AllFieldsList.Add("ResultSetId");
			_AllFieldsList.Add("ProgramName");
			_AllFieldsList.Add("SetName");
			_AllFieldsList.Add("XmlSchema");

			_FieldDbTypes = new Dictionary<string, DbType>(4);
			_FieldDbTypes.Add("ResultSetId", DbType.Guid);
			_FieldDbTypes.Add("ProgramName", DbType.AnsiString);
			_FieldDbTypes.Add("SetName", DbType.AnsiString);
			_FieldDbTypes.Add("XmlSchema", DbType.AnsiString);

			// The capacity is 5 rather than 4 because CUSTOM_FIELD is also mapped here.
			_FieldEnums = new BusinessLayerFieldEnumDictionary(5);
			_FieldEnums.Add("ResultSetId", ResultSetDefsFieldNames.ResultSetId);
			_FieldEnums.Add("ProgramName", ResultSetDefsFieldNames.ProgramName);
			_FieldEnums.Add("SetName", ResultSetDefsFieldNames.SetName);
			_FieldEnums.Add("XmlSchema", ResultSetDefsFieldNames.XmlSchema);
			_FieldEnums.Add("CUSTOM_FIELD", ResultSetDefsFieldNames.CUSTOM_FIELD);

			// XmlSchema is varchar(max): -1 stands for no set length.
			_FieldLengths = new Dictionary<string, int>(4);
			_FieldLengths.Add("ResultSetId", 0);
			_FieldLengths.Add("ProgramName", 50);
			_FieldLengths.Add("SetName", 50);
			_FieldLengths.Add("XmlSchema", -1);

			_FieldNativeDbTypes = new Dictionary<string, int>(4);
			_FieldNativeDbTypes.Add("ResultSetId", (int)SqlDbType.UniqueIdentifier);
			_FieldNativeDbTypes.Add("ProgramName", (int)SqlDbType.VarChar);
			_FieldNativeDbTypes.Add("SetName", (int)SqlDbType.VarChar);
			_FieldNativeDbTypes.Add("XmlSchema", (int)SqlDbType.VarChar);

			_FieldPermissionKeys = new Dictionary<string, string>(4);
			_FieldPermissionKeys.Add("ResultSetId", string.Empty);
			_FieldPermissionKeys.Add("ProgramName", string.Empty);
			_FieldPermissionKeys.Add("SetName", string.Empty);
			_FieldPermissionKeys.Add("XmlSchema", string.Empty);
		}

		public override List<string> AllFieldsList
		{
			get { return _AllFieldsList; }
		}

		public override Dictionary<string, DbType> FieldDbTypes
		{
			get { return _FieldDbTypes; }
		}

		public override BusinessLayerFieldEnumDictionary FieldEnums
		{
			get { return _FieldEnums; }
		}

		public override Dictionary<string, int> FieldLengths
		{
			get { return _FieldLengths; }
		}

		public override Dictionary<string, int> FieldNativeDbTypes
		{
			get { return _FieldNativeDbTypes; }
		}

		public override Dictionary<string, string> FieldPermissionKeys
		{
			get { return _FieldPermissionKeys; }
		}

		#endregion

		#region CreateTableSchema

		/// <summary>
		/// The DataColumn types must agree with the casts in the typed properties: a Guid column
		/// for ResultSetId, and strings for the rest.
		/// </summary>
		protected override DataColumn[] CreateTableSchema()
		{
			DataColumn[] dataColumns = new DataColumn[4];

			dataColumns[0] = new System.Data.DataColumn("ResultSetId", typeof(System.Guid));
			dataColumns[1] = new System.Data.DataColumn("ProgramName", typeof(string));
			dataColumns[2] = new System.Data.DataColumn("SetName", typeof(string));
			dataColumns[3] = new System.Data.DataColumn("XmlSchema", typeof(string));

			return dataColumns;
		}

		#endregion

		#region Broken rules

		/// <summary>
		/// These overloads forward to the base. The first overload takes this class's own enum, so
		/// a field from another business object cannot be passed to it.
		/// </summary>
		protected void AddBrokenRule(ResultSetDefs.ResultSetDefsFieldNames Field, string ErrorMessage)
		{
			base.AddBrokenRule(Field, ErrorMessage);
		}

		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			base.AddBrokenRule(FieldName, ErrorMessage);
		}

		protected void AddBrokenRuleByKey(ResultSetDefs.ResultSetDefsFieldNames Field, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}

		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}

		#endregion

		#region Field Properties

		/// <summary>
		/// Values 0 to 3 follow the column order. CUSTOM_FIELD (4) names a field that is not a
		/// column of the table.
		/// </summary>
		public enum ResultSetDefsFieldNames
		{
			ResultSetId = 0,
			ProgramName = 1,
			SetName = 2,
			XmlSchema = 3,
			CUSTOM_FIELD = 4
		}

		[Description("ResultSetId")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public Guid ResultSetId
		{
			// The value is cast directly, so a DBNull key throws InvalidCastException, unlike the
			// string getters below.
			get { return (System.Guid)CurrentRow["ResultSetId"]; }
			set { CurrentRow["ResultSetId"] = value; }
		}

		[Description("ProgramName")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string ProgramName
		{
			get
			{
				// DBNull reads as "", so a NULL ProgramName that is read and then written back is
				// stored as "", not as NULL.
				Object Value = CurrentRow["ProgramName"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set { CurrentRow["ProgramName"] = value; }
		}

		[Description("SetName")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string SetName
		{
			get
			{
				Object Value = CurrentRow["SetName"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set { CurrentRow["SetName"] = value; }
		}

		[Description("XmlSchema")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string XmlSchema
		{
			get
			{
				Object Value = CurrentRow["XmlSchema"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set { CurrentRow["XmlSchema"] = value; }
		}

		#endregion

		#region Custom Descriptors

		/// <summary>
		/// Because the shared static flag is set before the old value is returned, the first read
		/// in the process gives false and every later read, by any instance, gives true.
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
			get { return _PropertyDescriptors; }
		}

		/// <summary>
		/// GetValue and SetValue go through the typed properties, so bound controls also see DBNull
		/// as "". SetValue casts, so a value of the wrong type throws InvalidCastException, and a
		/// null for the Guid throws NullReferenceException.
		/// </summary>
		private class Field_ResultSetId_Descriptor : FieldPropertyDescriptor
		{
			public Field_ResultSetId_Descriptor() : base("ResultSetId") { }

			public override object GetValue(object component)
			{
				return ((ResultSetDefs)component).ResultSetId;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultSetDefs)component).ResultSetId = (System.Guid)Value;
			}

			public override Type PropertyType
			{
				get { return typeof(System.Guid); }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_ProgramName_Descriptor : FieldPropertyDescriptor
		{
			public Field_ProgramName_Descriptor() : base("ProgramName") { }

			public override object GetValue(object component)
			{
				return ((ResultSetDefs)component).ProgramName;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultSetDefs)component).ProgramName = (string)Value;
			}

			public override Type PropertyType
			{
				get { return typeof(string); }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_SetName_Descriptor : FieldPropertyDescriptor
		{
			public Field_SetName_Descriptor() : base("SetName") { }

			public override object GetValue(object component)
			{
				return ((ResultSetDefs)component).SetName;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultSetDefs)component).SetName = (string)Value;
			}

			public override Type PropertyType
			{
				get { return typeof(string); }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_XmlSchema_Descriptor : FieldPropertyDescriptor
		{
			public Field_XmlSchema_Descriptor() : base("XmlSchema") { }

			public override object GetValue(object component)
			{
				return ((ResultSetDefs)component).XmlSchema;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultSetDefs)component).XmlSchema = (string)Value;
			}

			public override Type PropertyType
			{
				get { return typeof(string); }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		#endregion

		#region GetFieldEnumType and code to request security

		public override Type GetFieldEnumType()
		{
			return typeof(ResultSetDefs.ResultSetDefsFieldNames);
		}

		/// <summary>
		/// Wrapping the field in the generic args lets CheckFieldSecurity handlers receive
		/// ResultSetDefsFieldNames values instead of a plain Enum.
		/// </summary>
		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm)
		{
			return new CheckFieldSecurityEventArgs<ResultSetDefs.ResultSetDefsFieldNames>(Field, CustomField, Perm);
		}

		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<ResultSetDefs.ResultSetDefsFieldNames> e);

		public event CheckFieldSecurityEventHandler CheckFieldSecurity;

		/// <summary>
		/// The cast expects args built by CreateNewFieldSecurityEventArgs above. If no handler is
		/// attached, the args are left as they were created.
		/// </summary>
		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			if(CheckFieldSecurity != null)
			{
				CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<ResultSetDefs.ResultSetDefsFieldNames>)e);
			}
		}

		/// <summary>
		/// No broken rules are added here, so every row passes this class's own checks.
		/// </summary>
		private void ResultSetDefs_CheckRulesOnCurrentRow(CheckRulesEventArgs e)
		{
		}

		private void ResultSetDefs_SetDefaultValues()
		{
		}

		#endregion
	}
}
