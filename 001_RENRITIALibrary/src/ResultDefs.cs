/*
 * Maps the dbo.ResultDefs table to a business object whose properties read and write the current
 * row of an in-memory table, one row per result definition under a parent result set. A static
 * constructor builds per-field metadata once, and overriding properties hand these shared
 * collections to the BusinessLayer base. Every constructor calls InitializeComponent, which sets
 * the parent link and wires the rule-check and default-value handlers. FillByPrimaryKeySortedBySeq
 * loads rows by parent key, CreateTableSchema defines the columns, and typed descriptors and
 * security events work through the ResultDefsFieldNames enum.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.UI.Windows.Forms;
using MicroFour.StrataFrame.Security;

namespace RENRITIA.Library
{
	#region Custom Delegates and Enums
	#endregion

	/// <summary>
	/// Marked serializable so instances can pass through serialization; the protected constructor
	/// taking SerializationInfo is the path that rebuilds them.
	/// </summary>
	[Serializable]
	public class ResultDefs : BusinessLayer
	{
		#region Constructors and Destructors

		/// <summary>
		/// Container for designer components; Dispose(bool) releases it only when disposing is true
		/// and the field is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// This method is the non-parameterized constructor
		/// </summary>
		public ResultDefs():base()
		{
			// InitializeComponent must run in each constructor, since it sets the parent
			// relationship, the non-auto-incremented key and the handlers that rule checks and
			// default values go through.
			InitializeComponent();
		}

		public ResultDefs(IContainer container)
		{
			// Registers this object with the caller's container before setup, so the container can
			// dispose it along with its other components.
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// This method is the constructor that is used when
		/// this object type is stored in a remotable
		/// intermediate state object. In this constructor is where
		/// you would add any fields that were not serializable to
		/// the zero out for serialization list.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ResultDefs(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// Runs the same setup on a deserialized instance, so its parent relationship and event
			// handlers are set as for a newly constructed one.
			InitializeComponent();
		}

		/// <summary>
		/// This method performs any finalization on this
		/// object as it is disposed.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, when disposing is true,
			// and only if a container exists.
			if (disposing && components != null)
			{

				components.Dispose();
			}

			// Base disposal runs in every case, whether or not components existed.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each row's ResultSetID foreign key is matched to the ResultSetId primary key of a
		/// RENRITIA.Library.ResultSetDefs parent. The key is marked as not auto-incremented, so
		/// ResultDefId values do not come from the database. The last two steps attach
		/// ResultDefs_CheckRulesOnCurrentRow and ResultDefs_SetDefaultValues. All three
		/// constructors call this, so a change here affects new, container-hosted and deserialized
		/// instances alike.
		/// </summary>
		private void InitializeComponent()
		{
			BusinessParentRelationship parentRelationship = new BusinessParentRelationship();
			this.IsListSource = true;
			parentRelationship.ForeignKeyField = new string[] { "ResultSetID" };
			parentRelationship.ParentBusinessObjectType = "RENRITIA.Library.ResultSetDefs";
			parentRelationship.ParentPrimaryKeyField = new string[] { "ResultSetId" };
			this.ParentRelationship = parentRelationship;
			this.PrimaryKeyIsAutoIncremented = false;
			this.CheckRulesOnCurrentRow += new BusinessLayer.CheckRulesOnCurrentRowEventHandler(this.ResultDefs_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new BusinessLayer.SetDefaultValuesEventHandler(this.ResultDefs_SetDefaultValues);
		}

		#region Broken Rule Enumeration

		#endregion

		#endregion
		#region Private and Protected Properties

		/// <summary>
		/// Passes straight through to the base collection; the attributes keep it out of the
		/// property grid and out of designer-generated code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override RequiredFieldsCollection RequiredFields
		{
			get { return base.RequiredFields; }
			set { base.RequiredFields = value; }
		}

		/// <summary>
		/// Pass-through like RequiredFields; the relationship itself is set in code by
		/// InitializeComponent, not by the designer.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override IBusinessParentRelationship ParentRelationship
		{
			get { return base.ParentRelationship; }
			set { base.ParentRelationship = value; }
		}

		#region InPrimaryKeyOrder Enum, fill, and property - synthesized in BusinessLayerGen3SubEntityPKFillProperty

		/// <summary>
		/// Loads every ResultDefs row whose ResultSetId equals the given Guid, that is, all
		/// definitions of one parent result set, in ascending Seq order. For example, rows with Seq
		/// 3, 1 and 2 come back as 1, 2, 3; rows sharing a Seq value come back in an order SQL
		/// Server does not fix. A Guid with no matching rows makes the query return no rows.
		/// </summary>
		public void FillByPrimaryKeySortedBySeq(System.Guid ResultSetId)
		{
			// The command is built without a connection and passed as is to FillDataTable; the
			// using block disposes it once the fill returns or throws.
			using (SqlCommand command = new SqlCommand("SELECT * FROM ResultDefs where ResultSetId = @ResultSetId order by Seq"))
			{
				// The Guid is sent as a typed UniqueIdentifier parameter rather than spliced into
				// the SQL text, so its value cannot change the query.
				command.Parameters.Add("@ResultSetId", SqlDbType.UniqueIdentifier).Value = ResultSetId;
				// Hands the command to the inherited FillDataTable, which this class does not
				// override.
				FillDataTable(command);
			}
		}

		#endregion
		#region SortableFillDataTable Methods and Properties

		/// <summary>
		/// Column list in the same order as CreateTableSchema and the ResultDefsFieldNames enum,
		/// each name quoted as a SQL Server identifier. Adding a column means updating this string
		/// along with the static constructor, schema, enum, descriptor class and property.
		/// </summary>
		protected override string AllFieldNames
		{
			get { return "[ResultDefId],[ResultSetID],[ResultCategory],[ResultSubcategory],[ResultName],[ResultDatatype],[ResultUnits],[OccurrencePattern],[OccurrenceValue],[Seq]"; }
		}
		#endregion

		#region Database Properties
		/// <summary>
		/// Metadata shared by every ResultDefs instance and filled once by the static constructor;
		/// the overriding properties return these same objects, so a caller that changes a returned
		/// list or dictionary changes it for all instances.
		/// </summary>
		private static string[] _PrimaryKeyFields;
		private static List<string> _AllFieldsList;
		private static Dictionary<string, DbType> _FieldDbTypes;
		private static BusinessLayerFieldEnumDictionary _FieldEnums;
		private static Dictionary<string, int> _FieldLengths;
		private static Dictionary<string, int> _FieldNativeDbTypes;
		private static Dictionary<string, string> _FieldPermissionKeys;
		/// <summary>
		/// Starts false and becomes true on the first read of AreCustomDescriptorsEvaluated; being
		/// static, that first read is shared by all instances.
		/// </summary>
		private static bool _AreCustomDescriptorsEvaluated;
		/// <summary>
		/// Keyed by field name and returned as is by PropertyDescriptors.
		/// </summary>
		private static PropertyDescriptorDictionary _PropertyDescriptors;
		/// <summary>
		/// Returned by every descriptor's ComponentType, so all ten report ResultDefs as their
		/// component.
		/// </summary>
		private static Type _ComponentType;

		/// <summary>
		/// Together with TableSchema and TableName, this names dbo.ResultDefs under the database
		/// key "CRM".
		/// </summary>
		public override string Database
		{
			get { return "CRM"; }
		}

		/// <summary>
		/// Returns the shared one-element array built in the static constructor.
		/// </summary>
		public override string[] PrimaryKeyFields
		{
			get{return _PrimaryKeyFields;}
		}

		public override string TableName
		{
			get{return "ResultDefs";}
		}

		public override string TableSchema
		{
			get{return "dbo";}
		}

		/// <summary>
		/// Automatically generated static constructor that is
		/// used to setup static/shared collections of indices and meta data
		/// about each field.
		/// </summary>
		static ResultDefs()
		{
			// The primary key is the single Guid column ResultDefId.
			_PrimaryKeyFields = new string[] { "ResultDefId" };
			_AreCustomDescriptorsEvaluated = false;
			_ComponentType = typeof(ResultDefs);

			// One descriptor per table column, keyed by the same names as the DataColumns;
			// capacity is 15 though ten entries are added.
			_PropertyDescriptors = new PropertyDescriptorDictionary(15);
			_PropertyDescriptors.Add("ResultDefId", new Field_ResultDefId_Descriptor());
			_PropertyDescriptors.Add("ResultSetID", new Field_ResultSetID_Descriptor());
			_PropertyDescriptors.Add("ResultCategory", new Field_ResultCategory_Descriptor());
			_PropertyDescriptors.Add("ResultSubcategory", new Field_ResultSubcategory_Descriptor());
			_PropertyDescriptors.Add("ResultName", new Field_ResultName_Descriptor());
			_PropertyDescriptors.Add("ResultDatatype", new Field_ResultDatatype_Descriptor());
			_PropertyDescriptors.Add("ResultUnits", new Field_ResultUnits_Descriptor());
			_PropertyDescriptors.Add("OccurrencePattern", new Field_OccurrencePattern_Descriptor());
			_PropertyDescriptors.Add("OccurrenceValue", new Field_OccurrenceValue_Descriptor());
			_PropertyDescriptors.Add("Seq", new Field_Seq_Descriptor());

			// Same ten names in the same order as CreateTableSchema.
			_AllFieldsList = new List<string>(10);
			_AllFieldsList.Add("ResultDefId");
			_AllFieldsList.Add("ResultSetID");
			_AllFieldsList.Add("ResultCategory");
			_AllFieldsList.Add("ResultSubcategory");
			_AllFieldsList.Add("ResultName");
			_AllFieldsList.Add("ResultDatatype");
			_AllFieldsList.Add("ResultUnits");
			_AllFieldsList.Add("OccurrencePattern");
			_AllFieldsList.Add("OccurrenceValue");
			_AllFieldsList.Add("Seq");

			// The two Guid columns map to DbType.Guid, the six non-Unicode text columns to
			// DbType.AnsiString and the two integer columns to DbType.Int32.
			_FieldDbTypes = new Dictionary<string, DbType>(10);
			_FieldDbTypes.Add("ResultDefId", DbType.Guid);
			_FieldDbTypes.Add("ResultSetID", DbType.Guid);
			_FieldDbTypes.Add("ResultCategory", DbType.AnsiString);
			_FieldDbTypes.Add("ResultSubcategory", DbType.AnsiString);
			_FieldDbTypes.Add("ResultName", DbType.AnsiString);
			_FieldDbTypes.Add("ResultDatatype", DbType.AnsiString);
			_FieldDbTypes.Add("ResultUnits", DbType.AnsiString);
			_FieldDbTypes.Add("OccurrencePattern", DbType.AnsiString);
			_FieldDbTypes.Add("OccurrenceValue", DbType.Int32);
			_FieldDbTypes.Add("Seq", DbType.Int32);

			// Holds eleven entries, one more than the table has columns, because CUSTOM_FIELD is
			// registered along with the ten real fields.
			_FieldEnums = new BusinessLayerFieldEnumDictionary(11);
			_FieldEnums.Add("ResultDefId", ResultDefsFieldNames.ResultDefId);
			_FieldEnums.Add("ResultSetID", ResultDefsFieldNames.ResultSetID);
			_FieldEnums.Add("ResultCategory", ResultDefsFieldNames.ResultCategory);
			_FieldEnums.Add("ResultSubcategory", ResultDefsFieldNames.ResultSubcategory);
			_FieldEnums.Add("ResultName", ResultDefsFieldNames.ResultName);
			_FieldEnums.Add("ResultDatatype", ResultDefsFieldNames.ResultDatatype);
			_FieldEnums.Add("ResultUnits", ResultDefsFieldNames.ResultUnits);
			_FieldEnums.Add("OccurrencePattern", ResultDefsFieldNames.OccurrencePattern);
			_FieldEnums.Add("OccurrenceValue", ResultDefsFieldNames.OccurrenceValue);
			_FieldEnums.Add("Seq", ResultDefsFieldNames.Seq);
			// CUSTOM_FIELD has no DataColumn, descriptor, length or type entry, so it exists only
			// in this lookup and the enum.
			_FieldEnums.Add("CUSTOM_FIELD", ResultDefsFieldNames.CUSTOM_FIELD);

			// Lengths are 50 for each of the six text columns and 0 for the two Guid and two int
			// columns.
			_FieldLengths = new Dictionary<string, int>(10);
			_FieldLengths.Add("ResultDefId", 0);
			_FieldLengths.Add("ResultSetID", 0);
			_FieldLengths.Add("ResultCategory", 50);
			_FieldLengths.Add("ResultSubcategory", 50);
			_FieldLengths.Add("ResultName", 50);
			_FieldLengths.Add("ResultDatatype", 50);
			_FieldLengths.Add("ResultUnits", 50);
			_FieldLengths.Add("OccurrencePattern", 50);
			_FieldLengths.Add("OccurrenceValue", 0);
			_FieldLengths.Add("Seq", 0);

			// Each field is paired with an integer native type code; both Guid columns share one
			// code, all six text columns another and both int columns a third.
			_FieldNativeDbTypes = new Dictionary<string, int>(10);
			_FieldNativeDbTypes.Add("ResultDefId", 14);
			_FieldNativeDbTypes.Add("ResultSetID", 14);
			_FieldNativeDbTypes.Add("ResultCategory", 22);
			_FieldNativeDbTypes.Add("ResultSubcategory", 22);
			_FieldNativeDbTypes.Add("ResultName", 22);
			_FieldNativeDbTypes.Add("ResultDatatype", 22);
			_FieldNativeDbTypes.Add("ResultUnits", 22);
			_FieldNativeDbTypes.Add("OccurrencePattern", 22);
			_FieldNativeDbTypes.Add("OccurrenceValue", 8);
			_FieldNativeDbTypes.Add("Seq", 8);

			// Each of the ten fields has an entry, all set to string.Empty.
			_FieldPermissionKeys = new Dictionary<string, string>(10);
			_FieldPermissionKeys.Add("ResultDefId", string.Empty);
			_FieldPermissionKeys.Add("ResultSetID", string.Empty);
			_FieldPermissionKeys.Add("ResultCategory", string.Empty);
			_FieldPermissionKeys.Add("ResultSubcategory", string.Empty);
			_FieldPermissionKeys.Add("ResultName", string.Empty);
			_FieldPermissionKeys.Add("ResultDatatype", string.Empty);
			_FieldPermissionKeys.Add("ResultUnits", string.Empty);
			_FieldPermissionKeys.Add("OccurrencePattern", string.Empty);
			_FieldPermissionKeys.Add("OccurrenceValue", string.Empty);
			_FieldPermissionKeys.Add("Seq", string.Empty);
		}
		#endregion
		#region CreateTableSchema method and BrokenRules

		/// <summary>
		/// Automatically generated method to create the in-memory
		/// table schema for the ResultDefs data object
		/// </summary>
		/// <returns>a DataColumn[] that defines this object's schema</returns>
		#region CreateTableSchema
		protected override DataColumn[] CreateTableSchema()
		{
			// Ten columns whose positions 0 to 9 match the ResultDefsFieldNames values; for
			// example, index 8 is OccurrenceValue in both. The DataColumn types Guid, string and
			// int match the casts in the typed properties, which fail if a column type changes
			// without them.
			DataColumn[] dataColumns = new DataColumn[10]; 

			dataColumns[0] = new System.Data.DataColumn("ResultDefId", typeof(System.Guid));
			dataColumns[1] = new System.Data.DataColumn("ResultSetID", typeof(System.Guid));
			dataColumns[2] = new System.Data.DataColumn("ResultCategory", typeof(string));
			dataColumns[3] = new System.Data.DataColumn("ResultSubcategory", typeof(string));
			dataColumns[4] = new System.Data.DataColumn("ResultName", typeof(string));
			dataColumns[5] = new System.Data.DataColumn("ResultDatatype", typeof(string));
			dataColumns[6] = new System.Data.DataColumn("ResultUnits", typeof(string));
			dataColumns[7] = new System.Data.DataColumn("OccurrencePattern", typeof(string));
			dataColumns[8] = new System.Data.DataColumn("OccurrenceValue", typeof(int));
			dataColumns[9] = new System.Data.DataColumn("Seq", typeof(int));

			return dataColumns;
		}
		#endregion
		#endregion

		#region CurrentRowAccessMethods

		#region convenience methods for adding broken rules

		/// <summary>
		/// This method adds a new broken rule object to the broken rules collection for this type.
		/// </summary>
		/// <param name="Field">the ResultDefsFieldNames enum value that represents the field with the error</param>
		/// <param name="ErrorMessage">the string describing the error</param>
		#region AddBrokenRule
		protected void AddBrokenRule(ResultDefs.ResultDefsFieldNames Field, string ErrorMessage)
		{
			// Typed overload: taking the enum instead of a string lets the compiler check the
			// field; it forwards both arguments unchanged to the base AddBrokenRule.
			base.AddBrokenRule(Field, ErrorMessage);
		}
		#endregion
		
		/// <summary>
		/// This method adds a new broken rule to the broken rules collection for this type.
		/// </summary>
		/// <param name="FieldName">the field name as a string with the error</param>
		/// <param name="ErrorMessage">the string describing the error</param>
		#region AddBrokenRule
		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			base.AddBrokenRule(FieldName , ErrorMessage);
		}
		#endregion
		
		/// <summary>
		/// This method adds a new broken rule object to the broken rules collection for this type.
		/// </summary>
		/// <param name="Field">the ResultDefsFieldNames enum value that represents the field with the error</param>
		/// <param name="ErrorMessageKey">the string key used to find a localized, customer specific error message in the resource file</param>
		#region AddBrokenRuleByKey
		protected void AddBrokenRuleByKey(ResultDefs.ResultDefsFieldNames Field, string ErrorMessageKey)
		{
			// Forwards the enum field and the resource key unchanged; the string overload below
			// does the same for a field named by text.
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}
		#endregion
		
		/// <summary>
		/// This method adds a new broken rule to the broken rules collection for this type.
		/// </summary>
		/// <param name="FieldName">the field name as a string with the error</param>
		/// <param name="ErrorMessageKey">the string key used to find a localized, customer specific error message in the resource file</param>
		#region AddBrokenRuleByKey
		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName , ErrorMessageKey);
		}
		#endregion
		
		#endregion

		/// <summary>
		/// Automatically generated AllFieldsList method.
		/// </summary>
		/// <returns>a typed generic list containing the user-visible field names - use with extreme caution on a data set with many rows</returns>
		#region AllFieldsList
		public override List<string> AllFieldsList
		{
			// Returns the shared static list itself, not a copy.
			get
			{
				return _AllFieldsList;
			}
		}
		#endregion

		#region Custom Descriptors
		#region Custom Descriptors 1

		/// <summary>
		/// Read-once flag: the getter returns the earlier value and then sets it to true. Traced:
		/// the first read anywhere returns false, and every later read, on this or any other
		/// ResultDefs instance, returns true.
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

		/// <summary>
		/// Returns the static dictionary of the ten descriptors built by the static constructor.
		/// </summary>
		protected override PropertyDescriptorDictionary PropertyDescriptors
		{
			get
			{
				return _PropertyDescriptors;
			}
		}

		/// <summary>
		/// Each nested descriptor class binds one field name to its typed property. GetValue reads
		/// through that property, so its DBNull handling applies, and SetValue unboxes the incoming
		/// object to the exact property type. The other nine classes follow this pattern with their
		/// own field and type.
		/// </summary>
		private class Field_ResultDefId_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(System.Guid);

			public Field_ResultDefId_Descriptor() : base("ResultDefId")
			{
			}

			/// <summary>
			/// Reads through ResultDefId, so the value comes from the current row.
			/// </summary>
			public override object GetValue(object component)
			{
				return ((ResultDefs)component).ResultDefId;
			}

			/// <summary>
			/// A null Value, or one that is not a boxed Guid, fails the unboxing cast with an
			/// exception before the row is touched.
			/// </summary>
			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).ResultDefId = (System.Guid)Value;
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

		private class Field_ResultSetID_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(System.Guid);

			public Field_ResultSetID_Descriptor() : base("ResultSetID")
			{
			}

			public override object GetValue(object component)
			{
				return ((ResultDefs)component).ResultSetID;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).ResultSetID = (System.Guid)Value;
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

		private class Field_ResultCategory_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_ResultCategory_Descriptor() : base("ResultCategory")
			{
			}

			public override object GetValue(object component)
			{
				return ((ResultDefs)component).ResultCategory;
			}

			/// <summary>
			/// A null Value passes the string cast; an object of any other type throws
			/// InvalidCastException.
			/// </summary>
			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).ResultCategory = (string)Value;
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

		private class Field_ResultSubcategory_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_ResultSubcategory_Descriptor() : base("ResultSubcategory")
			{
			}

			public override object GetValue(object component)
			{
				return ((ResultDefs)component).ResultSubcategory;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).ResultSubcategory = (string)Value;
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

		private class Field_ResultName_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_ResultName_Descriptor() : base("ResultName")
			{
			}

			public override object GetValue(object component)
			{
				return ((ResultDefs)component).ResultName;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).ResultName = (string)Value;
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

		private class Field_ResultDatatype_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_ResultDatatype_Descriptor() : base("ResultDatatype")
			{
			}

			public override object GetValue(object component)
			{
				return ((ResultDefs)component).ResultDatatype;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).ResultDatatype = (string)Value;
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

		private class Field_ResultUnits_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_ResultUnits_Descriptor() : base("ResultUnits")
			{
			}

			public override object GetValue(object component)
			{
				return ((ResultDefs)component).ResultUnits;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).ResultUnits = (string)Value;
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

		private class Field_OccurrencePattern_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_OccurrencePattern_Descriptor() : base("OccurrencePattern")
			{
			}

			public override object GetValue(object component)
			{
				return ((ResultDefs)component).OccurrencePattern;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).OccurrencePattern = (string)Value;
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

		private class Field_OccurrenceValue_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(int);

			public Field_OccurrenceValue_Descriptor() : base("OccurrenceValue")
			{
			}

			/// <summary>
			/// Goes through OccurrenceValue, so a DBNull cell is returned as 0, not as DBNull.
			/// </summary>
			public override object GetValue(object component)
			{
				return ((ResultDefs)component).OccurrenceValue;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).OccurrenceValue = (int)Value;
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

		/// <summary>
		/// Same pattern for Seq: SetValue with a boxed int 5 succeeds, while a boxed long 5L throws
		/// InvalidCastException, because unboxing needs the exact type int.
		/// </summary>
		private class Field_Seq_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(int);

			public Field_Seq_Descriptor() : base("Seq")
			{
			}

			public override object GetValue(object component)
			{
				return ((ResultDefs)component).Seq;
			}

			public override void SetValue(object component, object Value)
			{
				((ResultDefs)component).Seq = (int)Value;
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


		/// <summary>
		/// Automatically generated FieldDbTypes method.
		/// This provides a dictionary of the field names
		/// and their matching Database Types.
		/// </summary>
		/// <returns>a Dictionary of field names and DBTypes</returns>
		#region FieldDbTypes
		public override Dictionary<string, DbType> FieldDbTypes
		{
			get
			{
				return _FieldDbTypes;
			}
		}
		#endregion

		/// <summary>
		/// Automatically generated ResultDefsFieldNames enum definition.
		/// </summary>
		#region ResultDefsFieldNames Enumeration

		/// <summary>
		/// This enumeration associates each field name
		/// in this Business Layer object with an index
		/// </summary>
		public enum ResultDefsFieldNames
		{
			/// <summary>
			/// Values 0 to 9 are the column positions in CreateTableSchema and the order of
			/// AllFieldsList and AllFieldNames, so inserting a member in the middle shifts every
			/// later index.
			/// </summary>
			ResultDefId = 0,
			ResultSetID = 1,
			ResultCategory = 2,
			ResultSubcategory = 3,
			ResultName = 4,
			ResultDatatype = 5,
			ResultUnits = 6,
			OccurrencePattern = 7,
			OccurrenceValue = 8,
			Seq = 9,
			/// <summary>
			/// Not a table column; it appears only in this enum and the field-enum dictionary.
			/// </summary>
			CUSTOM_FIELD = 10
		}
		#endregion

		/// <summary>
		/// Automatically generated FieldEnums method.
		/// This method provides a dictionary of the field names
		/// and their matching integer enumerations.
		/// </summary>
		/// <returns>a BusinessLayerFieldEnumDictionary of field names and integer enums</returns>
		#region FieldEnums
		public override BusinessLayerFieldEnumDictionary FieldEnums
		{
			get
			{
				return _FieldEnums;
			}
		}
		#endregion

		/// <summary>
		/// Automatically generated FieldLengths method.
		/// This provides a dictionary of the field names
		/// and their matching allowed length as defined
		/// by the field's attributes in the physical database.
		/// </summary>
		/// <returns>a Dictionary of field names and integer lengths</returns>
		#region FieldLengths
		public override Dictionary<string, int> FieldLengths
		{
			get
			{
				return _FieldLengths;
			}
		}
		#endregion

		/// <summary>
		/// Automatically generated FieldNativeDbTypes method.
		/// This provides a dictionary of the field names
		/// and their matching Native Database Type
		/// defined in EntLibUtil.
		/// </summary>
		/// <returns>a Dictionary of field names and native DBTypes</returns>
		#region FieldNativeDbTypes
		public override Dictionary<string, int> FieldNativeDbTypes
		{
			get
			{
				return _FieldNativeDbTypes;
			}
		}
		#endregion

		/// <summary>
		/// Automatically generated FieldPermissionKeys method. This
		/// provides a dictionary of the field names and their matching
		/// permission keys.
		/// </summary>
		/// <returns>a type List containing field names ready to use with typed Find methods</returns>
		#region FieldPermissionKeys
		public override Dictionary<string, string> FieldPermissionKeys
		{
			get
			{
				return _FieldPermissionKeys;
			}
		}
		#endregion

		#region Objects and Field Properties
		#region ResultDefId

		[Description("ResultDefId")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public Guid ResultDefId
		{
			get
			{
				// Cast directly, with no DBNull substitution, unlike the text and integer
				// properties.
				return (System.Guid)CurrentRow["ResultDefId"];
			}
			set
			{
				CurrentRow["ResultDefId"] = value;
			}
		}
		#endregion
		#region ResultSetID

		[Description("ResultSetID")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public Guid ResultSetID
		{
			get
			{
				return (System.Guid)CurrentRow["ResultSetID"];
			}
			set
			{
				CurrentRow["ResultSetID"] = value;
			}
		}
		#endregion
		#region ResultCategory

		[Description("ResultCategory")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string ResultCategory
		{
			get
			{
				// DBNull is returned as an empty string, so callers cannot tell a NULL column from
				// an empty value; the other text properties do the same.
				Object Value = CurrentRow["ResultCategory"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set
			{
				// Writes straight to the current row; no check against the length of 50 in
				// FieldLengths happens here.
				CurrentRow["ResultCategory"] = value;
			}
		}
		#endregion
		#region ResultSubcategory

		[Description("ResultSubcategory")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string ResultSubcategory
		{
			get
			{
				Object Value = CurrentRow["ResultSubcategory"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set
			{
				CurrentRow["ResultSubcategory"] = value;
			}
		}
		#endregion
		#region ResultName

		[Description("ResultName")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string ResultName
		{
			get
			{
				Object Value = CurrentRow["ResultName"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set
			{
				CurrentRow["ResultName"] = value;
			}
		}
		#endregion
		#region ResultDatatype

		[Description("ResultDatatype")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string ResultDatatype
		{
			get
			{
				Object Value = CurrentRow["ResultDatatype"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set
			{
				CurrentRow["ResultDatatype"] = value;
			}
		}
		#endregion
		#region ResultUnits

		[Description("ResultUnits")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string ResultUnits
		{
			get
			{
				Object Value = CurrentRow["ResultUnits"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set
			{
				CurrentRow["ResultUnits"] = value;
			}
		}
		#endregion
		#region OccurrencePattern

		[Description("OccurrencePattern")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public string OccurrencePattern
		{
			get
			{
				Object Value = CurrentRow["OccurrencePattern"];
				if(Value == System.DBNull.Value)
				{
					return "";
				}
				return (string)Value;
			}
			set
			{
				CurrentRow["OccurrencePattern"] = value;
			}
		}
		#endregion
		#region OccurrenceValue

		[Description("OccurrenceValue")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public int OccurrenceValue
		{
			get
			{
				// DBNull reads as 0, so a NULL column and a stored 0 look the same to callers; Seq
				// below does the same.
				Object Value = CurrentRow["OccurrenceValue"];
				if(Value == System.DBNull.Value)
				{
					return 0;
				}
				return (int)Value;
			}
			set
			{
				CurrentRow["OccurrenceValue"] = value;
			}
		}
		#endregion
		#region Seq

		[Description("Seq")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		public int Seq
		{
			get
			{
				Object Value = CurrentRow["Seq"];
				if(Value == System.DBNull.Value)
				{
					return 0;
				}
				return (int)Value;
			}
			set
			{
				CurrentRow["Seq"] = value;
			}
		}
		#endregion
		#endregion
		#region GetFieldEnumType and code to request security
		/// <summary>
		/// Tells the base class that ResultDefsFieldNames is the enum naming this object's fields.
		/// </summary>
		public override Type GetFieldEnumType()
		{
			return typeof(ResultDefs.ResultDefsFieldNames);
		}

		/// <summary>
		/// Builds the event args with ResultDefsFieldNames as the type argument, which lets the
		/// cast in OnCheckFieldSecurity succeed.
		/// </summary>
		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm)
		{
			return new CheckFieldSecurityEventArgs<ResultDefs.ResultDefsFieldNames>(Field, CustomField, Perm);
		}
	
	
		/// <summary>
		/// Typed handler, so subscribers get CheckFieldSecurityEventArgs of ResultDefsFieldNames
		/// without casting.
		/// </summary>
		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<ResultDefs.ResultDefsFieldNames> e);

		public event CheckFieldSecurityEventHandler CheckFieldSecurity;
		/// <summary>
		/// Raises CheckFieldSecurity only when a handler is attached; with none, the call returns
		/// and leaves the args unchanged. The cast expects args made by
		/// CreateNewFieldSecurityEventArgs; args of any other type throw InvalidCastException.
		/// </summary>
		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			if(CheckFieldSecurity != null)
			{
				CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<ResultDefs.ResultDefsFieldNames>)e);
			}
		}
		/// <summary>
		/// Attached in InitializeComponent; as written it adds no broken rules, so row checks for
		/// this type report none from here. Field validation for this type can be added here
		/// through the AddBrokenRule overloads.
		/// </summary>
		private void ResultDefs_CheckRulesOnCurrentRow(CheckRulesEventArgs e)
		{
		}

		/// <summary>
		/// Attached in InitializeComponent; as written it assigns no default values, so a new row
		/// gets none from this handler, including no ResultDefId, which is not auto-incremented.
		/// </summary>
		private void ResultDefs_SetDefaultValues()
		{
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
