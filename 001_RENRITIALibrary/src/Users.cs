/*
 * Users maps the dbo.Users table of the CRM database onto a StrataFrame business object with three
 * string columns, LogonName, FullName and Permission, keyed by LogonName. FillByLoginName loads
 * rows through a parameterized query, and the typed properties read and write those columns on
 * CurrentRow. A static constructor builds per-field metadata (types, lengths, enum values,
 * permission keys) and the property descriptors once for the type. All instances share these, and
 * overridden properties expose them to the base class. Field security checks flow through
 * CreateNewFieldSecurityEventArgs and OnCheckFieldSecurity, which raise the typed
 * CheckFieldSecurity event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.UI.Windows.Forms;

namespace RENRITIA.Library {
    [Serializable()]
    public class Users : BusinessLayer {


        /// <summary>
        /// Static and shared by every instance; PrimaryKeyFields returns this same array, so
        /// writing into the returned array changes the key for every Users object.
        /// </summary>
        private static String[] _PrimaryKeyFields = { "LogonName" };

        /// <summary>
        /// Backing delegate for the CheckFieldSecurity event; it stays null until a handler is
        /// added, which is why OnCheckFieldSecurity tests it before invoking.
        /// </summary>
        private CheckFieldSecurityEventHandler CheckFieldSecurityEvent;

        private System.ComponentModel.IContainer components = null;

        #region "Constructors"

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Users() {
            // Each constructor calls InitializeComponent, so the rule and default-value handlers
            // are attached however the object is created.
            InitializeComponent();
        }


        /// <summary>
        /// Constructor used by designer
        /// </summary>
        public Users(IContainer container) {
            // Adding the object to the designer container lets the container dispose it along with
            // its other components.
            container.Add(this);
            InitializeComponent();
        }


        /// <summary>
        /// Constructor used by Remoting Formatter
        /// </summary>
        protected Users(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            // Deserialized instances also run InitializeComponent, so they get their own
            // components container and handler wiring.
            InitializeComponent();
        }

        #endregion




        #region "Fill Methods"


        /// <summary>
        /// Fill with the one user of that logon name, none when there is no such user.
        /// </summary>
        public void FillByLoginName(String loginName) {
            // The logon name is sent as a parameter rather than joined into the SQL text, and the
            // using block disposes the command once FillDataTable has returned.
            using (SqlCommand command = new SqlCommand("SELECT * FROM Users WHERE LogonName = @LogonName")) {
                // VarChar of size 50 matches the LogonName length of 50 registered in
                // _FieldLengths.
                command.Parameters.Add("@LogonName", SqlDbType.VarChar, 50).Value = loginName;
                FillDataTable(command);
            }
        }



        #endregion

        #region "Event Handlers"


        /// <summary>
        /// Attached to CheckRulesOnCurrentRow in InitializeComponent; it adds no broken rules of
        /// its own.
        /// </summary>
        private void Users_CheckRulesOnCurrentRow(CheckRulesEventArgs e) {


        }





        /// <summary>
        /// Attached to SetDefaultValues in InitializeComponent; it assigns no values.
        /// </summary>
        private void Users_SetDefaultValues() {


        }

        #endregion







        #region "Component Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The container is disposed only on an explicit Dispose (disposing true) and only if
            // InitializeComponent created it; the base class is disposed in every case.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            CheckRulesOnCurrentRow += Users_CheckRulesOnCurrentRow;
            SetDefaultValues += Users_SetDefaultValues;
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
        /// Bracketed, comma-separated column list. It must name the same columns as
        /// CreateTableSchema, _AllFieldsList and the static dictionaries, so adding a column means
        /// updating each of them plus a property and a descriptor.
        /// </summary>
        protected override string AllFieldNames {
            get {
                return "[LogonName],[FullName],[Permission]";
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
                return "Users";
            }
        }



        public override string TableSchema {
            get {
                return "dbo";
            }
        }







        /// <summary>
        /// Builds the in-memory table shape: three string columns whose names are the same keys the
        /// properties use to index CurrentRow.
        /// </summary>
        protected override DataColumn[] CreateTableSchema() {
            DataColumn[] columns = new DataColumn[3];
            columns[0] = new DataColumn("LogonName", typeof(string));
            columns[1] = new DataColumn("FullName", typeof(string));
            columns[2] = new DataColumn("Permission", typeof(string));
            return columns;

        }




        /// <summary>
        /// Add BrokenRule using the Enum Field values
        /// </summary>
        protected void AddBrokenRule(UsersFieldNames Field, string ErrorMessage) {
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
        protected void AddBrokenRuleByKey(UsersFieldNames Field, string ErrorMessageKey) {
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


        #region "LogonName field"





        /// <summary>
        /// The property has no backing field; its value lives only in the current row of the
        /// object's data table.
        /// </summary>
        [Description("LogonName"), BusinessFieldDisplayInEditor()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string LogonName {
            get {


                // A direct cast: if the column holds DBNull, the cast throws InvalidCastException
                // instead of returning null.
                return (string)CurrentRow["LogonName"];
            }
            set {


                CurrentRow["LogonName"] = value;
            }
        }



        #endregion #region Field


        #region "FullName field"





        [Description("FullName"), BusinessFieldDisplayInEditor()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string FullName {
            get {



                // Same direct cast as LogonName, so a DBNull FullName throws on read.
                return (string)CurrentRow["FullName"];
            }
            set {



                CurrentRow["FullName"] = value;
            }
        }



        #endregion #region Field


        #region "Permission field"





        [Description("Permission"), BusinessFieldDisplayInEditor()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string Permission {
            get {


                // Same direct cast, so a DBNull Permission throws on read.
                return (string)CurrentRow["Permission"];
            }
            set {


                CurrentRow["Permission"] = value;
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
            // The enum type returned here must match the one used by
            // CreateNewFieldSecurityEventArgs and the AddBrokenRule overloads.
            return typeof(RENRITIA.Library.Users.UsersFieldNames);
        }


        #endregion #region Field

        #region "Security methods"


        /// <summary>
        /// Override CreateNewFieldSecurityEventArgs so BusinessLayer can create an instance of the derived class EventArg Class
        /// </summary>
        protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, MicroFour.StrataFrame.Security.Permission Perm) {
            // Builds the arguments with UsersFieldNames as the type parameter, so the cast in
            // OnCheckFieldSecurity succeeds for every argument created here.
            return new CheckFieldSecurityEventArgs<UsersFieldNames>(Field, CustomField, Perm);
        }




        public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<UsersFieldNames> e);
        public event CheckFieldSecurityEventHandler CheckFieldSecurity {
            // Synchronized add and remove lock on the instance, so two threads subscribing at once
            // cannot both read the old delegate and lose one handler in the Combine.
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
            // With no subscribers, nothing is raised and the check ends here.
            if (CheckFieldSecurityEvent != null) {
                // The cast holds for arguments built by CreateNewFieldSecurityEventArgs; an
                // argument of any other generic type would throw InvalidCastException.
                CheckFieldSecurityEvent(this, (CheckFieldSecurityEventArgs<UsersFieldNames>)e);

            }

        }
        #endregion #region Security methods

        #region "Field Enumeration definition"


        /// <summary>
        /// The members take the values 0 to 3 in declaration order. CUSTOM_FIELD has no column; it
        /// appears in _FieldEnums but in none of the other field dictionaries.
        /// </summary>
        public enum UsersFieldNames {
            LogonName,
            FullName,
            Permission,
            CUSTOM_FIELD,
        }



        #endregion

        #region "Property Descriptors"


        /// <summary>
        /// Static, so the evaluated state is tracked once for the Users type rather than per
        /// instance; it is read and set through AreCustomDescriptorsEvaluated.
        /// </summary>
        private static bool _AreCustomDescriptorsEvaluated;

        private static PropertyDescriptorDictionary _PropertyDescriptors;

        private static Type _ComponentType;


        // Shared Constructor - create all of the PropertyDescriptors for the class
        static Users() {

            _AreCustomDescriptorsEvaluated = false;
            _ComponentType = typeof(Users);
            // The capacity of 8 is only an initial size; three descriptors are added below.
            _PropertyDescriptors = new PropertyDescriptorDictionary(8);


            // Keys must equal the field names, because the base class looks up descriptors by
            // these names.
            _PropertyDescriptors.Add("LogonName", new Field_LogonName_Descriptor());
            _PropertyDescriptors.Add("FullName", new Field_FullName_Descriptor());
            _PropertyDescriptors.Add("Permission", new Field_Permission_Descriptor());



            // Field order matches AllFieldNames and CreateTableSchema.
            _AllFieldsList = new List<string>(3);
            _AllFieldsList.Add("LogonName");
            _AllFieldsList.Add("FullName");
            _AllFieldsList.Add("Permission");

            _FieldDbTypes = new Dictionary<string, DbType>(3);
            _FieldDbTypes.Add("LogonName", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("FullName", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("Permission", System.Data.DbType.AnsiString);



            // Four entries: the three columns plus CUSTOM_FIELD.
            _FieldEnums = new BusinessLayerFieldEnumDictionary(4);
            _FieldEnums.Add("LogonName", UsersFieldNames.LogonName);
            _FieldEnums.Add("FullName", UsersFieldNames.FullName);
            _FieldEnums.Add("Permission", UsersFieldNames.Permission);
            _FieldEnums.Add("CUSTOM_FIELD", UsersFieldNames.CUSTOM_FIELD);


            // Maximum lengths: 50 for LogonName and FullName, 10 for Permission.
            _FieldLengths = new Dictionary<string, int>(3);
            _FieldLengths.Add("LogonName", 50);
            _FieldLengths.Add("FullName", 50);
            _FieldLengths.Add("Permission", 10);


            _FieldNativeDbTypes = new Dictionary<string, int>(3);
            // SqlDbType values are stored as int, since the dictionary holds plain integers.
            _FieldNativeDbTypes.Add("LogonName", (int)SqlDbType.VarChar);
            _FieldNativeDbTypes.Add("FullName", (int)SqlDbType.VarChar);
            _FieldNativeDbTypes.Add("Permission", (int)SqlDbType.VarChar);


            _FieldPermissionKeys = new Dictionary<string, string>(3);
            _FieldPermissionKeys.Add("LogonName", string.Empty);
            _FieldPermissionKeys.Add("FullName", string.Empty);
            _FieldPermissionKeys.Add("Permission", string.Empty);



        }




        /// <summary>
        /// Gives data binding a typed accessor for LogonName that goes through the property instead
        /// of reflection; a component that is not a Users instance makes the cast throw.
        /// </summary>
        private class Field_LogonName_Descriptor : FieldPropertyDescriptor {

            private Type _PropertyType = typeof(String);

            public Field_LogonName_Descriptor() : base("LogonName") { }

            public override object GetValue(object component) {
                return ((Users)component).LogonName;
            }
            /// <summary>
            /// A non-string value makes this cast throw InvalidCastException; a null value passes
            /// through to the property.
            /// </summary>
            public override void SetValue(object component, object Value) {
                ((Users)component).LogonName = (System.String)Value;
            }


            public override Type PropertyType {
                get {
                    return _PropertyType;
                }
            }

            public override Type ComponentType {
                get {
                    // Returns the static type set in the static constructor, so every descriptor
                    // reports Users as its component type.
                    return _ComponentType;
                }
            }

        }

        /// <summary>
        /// Same pattern as the LogonName descriptor, routed through FullName.
        /// </summary>
        private class Field_FullName_Descriptor : FieldPropertyDescriptor {

            private Type _PropertyType = typeof(String);

            public Field_FullName_Descriptor() : base("FullName") { }

            public override object GetValue(object component) {
                return ((Users)component).FullName;
            }
            public override void SetValue(object component, object Value) {
                ((Users)component).FullName = (System.String)Value;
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
        /// Same pattern, routed through Permission.
        /// </summary>
        private class Field_Permission_Descriptor : FieldPropertyDescriptor {

            private Type _PropertyType = typeof(String);

            public Field_Permission_Descriptor() : base("Permission") { }

            public override object GetValue(object component) {
                return ((Users)component).Permission;
            }
            public override void SetValue(object component, object Value) {
                ((Users)component).Permission = (System.String)Value;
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
        /// The getter has a side effect on a static flag. The first call on any Users instance
        /// returns false, and every later call on any instance returns true, so whatever the base
        /// class does on a false result happens once per type.
        /// </summary>
        protected override bool AreCustomDescriptorsEvaluated {
            get {
                // Set these for next time.
                bool evaluatedFlag = _AreCustomDescriptorsEvaluated;
                _AreCustomDescriptorsEvaluated = true;
                return evaluatedFlag;
            }
        }

        /// <summary>
        /// All instances share this dictionary, which the static constructor filled once.
        /// </summary>
        protected override PropertyDescriptorDictionary PropertyDescriptors {
            get {
                return _PropertyDescriptors;
            }
        }


        #endregion #region Property Descriptors

    }
}
