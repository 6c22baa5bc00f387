using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.UI.Windows.Forms;

namespace RENRITIA.Library {
    /// <summary>
    /// Business object over the dbo.Programs table in the CRM database. It maps one string column,
    /// ProgramName, which is also the primary key.
    /// </summary>
    [Serializable()]
    public class Programs : BusinessLayer {





        /// <summary>
        /// Static, so every instance shares it. PrimaryKeyFields returns this same array, so
        /// changing an element changes the key for all Programs objects.
        /// </summary>
        private static String[] _PrimaryKeyFields = { "ProgramName" };

        /// <summary>
        /// Backing delegate for CheckFieldSecurity. It is null until the first handler is added.
        /// </summary>
        private CheckFieldSecurityEventHandler CheckFieldSecurityEvent;

        private System.ComponentModel.IContainer components = null;

        #region "Constructors"

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Programs() {
            // Every constructor calls InitializeComponent. Without it the rule and default-value
            // handlers below are never attached.
            InitializeComponent();
        }


        /// <summary>
        /// Constructor used by designer
        /// </summary>
        public Programs(IContainer container) {
            // Adding this object to the container lets the container dispose it together with its
            // other components.
            container.Add(this);
            InitializeComponent();
        }


        /// <summary>
        /// Constructor used by Remoting Formatter
        /// </summary>
        protected Programs(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            // A deserialized instance attaches its handlers here as well.
            InitializeComponent();
        }

        #endregion










        #region "Fill Methods"






        /// <summary>
        /// Fill with all records in table
        /// </summary>
        public void FillAll() {
            // Loads every row with no filter, so the row count is the full table.
            FillDataTable("SELECT * FROM Programs");
        }






        #endregion




        #region "Event Handlers"





        /// <summary>
        /// Runs when the current row is validated. Report problems through AddBrokenRule with a
        /// ProgramsFieldNames value.
        /// </summary>
        private void Programs_CheckRulesOnCurrentRow(CheckRulesEventArgs e) {


        }





        private void Programs_SetDefaultValues() {




        }

        #endregion







        #region "Component Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only when disposing is true. The null check covers
            // an instance whose InitializeComponent never ran.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs once per instance. Calling it again would attach each handler a second time, and
        /// every handler would then run twice.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            CheckRulesOnCurrentRow += Programs_CheckRulesOnCurrentRow;
            SetDefaultValues += Programs_SetDefaultValues;
        }

        #endregion

        #region "Properties and Methods"



        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override RequiredFieldsCollection RequiredFields {
            get {
                return base.RequiredFields;
            }
            set {
                base.RequiredFields = value;
            }
        }


        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override IBusinessParentRelationship ParentRelationship {
            get {
                return base.ParentRelationship;
            }
            set {
                base.ParentRelationship = value;
            }
        }







        



        /// <summary>
        /// Bracketed, comma-separated list of the mapped columns. Keep it in step with
        /// CreateTableSchema and _AllFieldsList whenever a column is added.
        /// </summary>
        protected override string AllFieldNames {
            get {
                return "[ProgramName]";
            }
        }






        public override string Database {
            get {
                return "CRM";
            }
        }



        public override string[] PrimaryKeyFields {
            get {
                return _PrimaryKeyFields;
            }
        }



        public override string TableName {
            get {
                return "Programs";
            }
        }



        public override string TableSchema {
            get {
                return "dbo";
            }
        }








        /// <summary>
        /// The array length equals the column count, 1 here. A new field needs a slot here and
        /// entries in the static constructor.
        /// </summary>
        protected override DataColumn[] CreateTableSchema() {
            DataColumn[] columns = new DataColumn[1];
            columns[0] = new DataColumn("ProgramName", typeof(string));
            return columns;

        }




        /// <summary>
        /// Add BrokenRule using the Enum Field values
        /// </summary>
        protected void AddBrokenRule(ProgramsFieldNames Field, string ErrorMessage) {
            base.AddBrokenRule(Field, ErrorMessage);
        }


        /// <summary>
        /// Add BrokenRule using the Field name
        /// </summary>
        /// <remarks>
        /// Provided for backward compatability, not recommended for use since it bypasses type checking.
        /// </remarks>
        protected void AddBrokenRule(string FieldName, string ErrorMessage) {
            base.AddBrokenRule(FieldName, ErrorMessage);
        }

        /// <summary>
        /// Add BrokenRule By Key using the Enum Field values
        /// </summary>
        /// <remarks>
        /// The broken rule ErrorMessage Value is retrieved from the resource table using Key value passed in
        /// </remarks>
        protected void AddBrokenRuleByKey(ProgramsFieldNames Field, string ErrorMessageKey) {
            base.AddBrokenRuleByKey(Field, ErrorMessageKey);
        }


        /// <summary>
        /// Add BrokenRule By Key using the Field name
        /// </summary>
        /// <remarks>
        /// The broken rule ErrorMessage Value is retrieved from the resource table using Key value passed in.
        /// Provided for backward compatability, not recommended for use since it bypasses type checking.
        /// </remarks>
        protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey) {
            base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
        }



        #endregion

        #region "Shared Field Definitions"


        private static List<string> _AllFieldsList;

        private static Dictionary<string, DbType> _FieldDbTypes;

        private static BusinessLayerFieldEnumDictionary _FieldEnums;

        private static Dictionary<string, int> _FieldLengths;

        private static Dictionary<string, int> _FieldNativeDbTypes;

        private static Dictionary<string, string> _FieldPermissionKeys;



        public override List<string> AllFieldsList {
            get {
                return _AllFieldsList;
            }
        }

        public override Dictionary<string, DbType> FieldDbTypes {
            get {
                return _FieldDbTypes;
            }
        }

        public override BusinessLayerFieldEnumDictionary FieldEnums {
            get {
                return _FieldEnums;
            }
        }

        public override Dictionary<string, int> FieldLengths {
            get {
                return _FieldLengths;
            }
        }

        public override Dictionary<string, int> FieldNativeDbTypes {
            get {
                return _FieldNativeDbTypes;
            }
        }

        public override Dictionary<string, string> FieldPermissionKeys {
            get {
                return _FieldPermissionKeys;
            }
        }

        #endregion


        #region "ProgramName field"





        [Description("ProgramName"), BusinessFieldDisplayInEditor()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string ProgramName {
            get {


                // The cast throws InvalidCastException when the column holds DBNull. It never
                // turns DBNull into null or an empty string.
                return (string)CurrentRow["ProgramName"];
            }
            set {


                // No length check happens here. The 50-character limit is recorded only in
                // _FieldLengths.
                CurrentRow["ProgramName"] = value;
            }
        }



        /// <summary>
        /// Returns the enum type for the referenced class
        /// </summary>
        /// <remarks>
        /// This code is here for the Code Generator to know which enum type is the correct type and to
        /// generate the overloading methods of AddBrokenRule and AddBrokenRuleByKey.
        /// Cannot place these methods in BusinesLayer and rely on it being inherited because
        /// the generated enum types are marked as type Integer, so they match too many other signatures.
        /// </remarks>
        public override Type GetFieldEnumType() {
            // Must name the enum that lists this class's fields, so keep it in step with
            // ProgramsFieldNames.
            return typeof(RENRITIA.Library.Programs.ProgramsFieldNames);
        }


        #endregion #region Field

        #region "Security methods"


        /// <summary>
        /// Override CreateNewFieldSecurityEventArgs so BusinessLayer can create an instance of the derived class EventArg Class
        /// </summary>
        protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, MicroFour.StrataFrame.Security.Permission Perm) {
            // Builds the typed args that OnCheckFieldSecurity later casts back, so handlers
            // receive ProgramsFieldNames values.
            return new CheckFieldSecurityEventArgs<ProgramsFieldNames>(Field, CustomField, Perm);
        }




        public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<ProgramsFieldNames> e);
        public event CheckFieldSecurityEventHandler CheckFieldSecurity {
            // Synchronized locks on the instance, so concurrent add and remove calls cannot drop a
            // handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
               add {
                CheckFieldSecurityEvent = (CheckFieldSecurityEventHandler)System.Delegate.Combine(CheckFieldSecurityEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
               remove {
                CheckFieldSecurityEvent = (CheckFieldSecurityEventHandler)System.Delegate.Remove(CheckFieldSecurityEvent, value);
            }
        }

        /// <summary>
        /// Raise the check field security event
        /// </summary>
        /// <param name="e">CheckFieldSecurityEventArgs</param>
        protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e) {
            if (CheckFieldSecurityEvent != null) {
                // The cast succeeds only for args built by CreateNewFieldSecurityEventArgs. Args
                // of any other type throw InvalidCastException.
                CheckFieldSecurityEvent(this, (CheckFieldSecurityEventArgs<ProgramsFieldNames>)e);

            }

        }
        #endregion #region Security methods

        #region "Field Enumeration definition"


        /// <summary>
        /// Member order sets the values: ProgramName is 0 and CUSTOM_FIELD is 1. CUSTOM_FIELD has
        /// no column, descriptor, length or type entry; it appears only in _FieldEnums.
        /// </summary>
        public enum ProgramsFieldNames {
            ProgramName,
            CUSTOM_FIELD,
        }



        #endregion

        #region "Property Descriptors"


        private static bool _AreCustomDescriptorsEvaluated;

        private static PropertyDescriptorDictionary _PropertyDescriptors;

        private static Type _ComponentType;


        // Shared Constructor - create all of the PropertyDescriptors for the class
        static Programs() {

            // A static constructor runs once, before first use of Programs. Every instance then
            // shares these tables.
            _AreCustomDescriptorsEvaluated = false;
            _ComponentType = typeof(Programs);
            _PropertyDescriptors = new PropertyDescriptorDictionary(6);


            _PropertyDescriptors.Add("ProgramName", new Field_ProgramName_Descriptor());



            _AllFieldsList = new List<string>(1);
            _AllFieldsList.Add("ProgramName");

            _FieldDbTypes = new Dictionary<string, DbType>(1);
            _FieldDbTypes.Add("ProgramName", System.Data.DbType.AnsiString);



            _FieldEnums = new BusinessLayerFieldEnumDictionary(2);
            _FieldEnums.Add("ProgramName", ProgramsFieldNames.ProgramName);
            _FieldEnums.Add("CUSTOM_FIELD", ProgramsFieldNames.CUSTOM_FIELD);


            _FieldLengths = new Dictionary<string, int>(1);
            // Length 50 goes with AnsiString and VarChar below, which describe a non-Unicode
            // string column.
            _FieldLengths.Add("ProgramName", 50);


            _FieldNativeDbTypes = new Dictionary<string, int>(1);
            _FieldNativeDbTypes.Add("ProgramName", (int)SqlDbType.VarChar);


            _FieldPermissionKeys = new Dictionary<string, string>(1);
            _FieldPermissionKeys.Add("ProgramName", string.Empty);



        }





        /// <summary>
        /// Routes data-binding reads and writes for ProgramName to the typed property.
        /// </summary>
        private class Field_ProgramName_Descriptor : FieldPropertyDescriptor {

            private Type _PropertyType = typeof(String);

            public Field_ProgramName_Descriptor() : base("ProgramName") { }

            public override object GetValue(object component) {
                return ((Programs)component).ProgramName;
            }
            /// <summary>
            /// The cast throws InvalidCastException for a value that is not a string. Null passes
            /// through to the property.
            /// </summary>
            public override void SetValue(object component, object Value) {
                ((Programs)component).ProgramName = (System.String)Value;
            }


            public override Type PropertyType {
                get {
                    return _PropertyType;
                }
            }

            public override Type ComponentType {
                get {
                    return _ComponentType;
                }
            }

        }

        /// <summary>
        /// The first read returns false and every later read returns true, across all instances,
        /// because the flag is static. Reading it therefore changes state.
        /// </summary>
        protected override bool AreCustomDescriptorsEvaluated {
            get {
                // Set these for next time.
                bool evaluatedFlag = _AreCustomDescriptorsEvaluated;
                _AreCustomDescriptorsEvaluated = true;
                return evaluatedFlag;
            }
        }

        protected override PropertyDescriptorDictionary PropertyDescriptors {
            get {
                return _PropertyDescriptors;
            }
        }


        #endregion #region Property Descriptors

    }
}
