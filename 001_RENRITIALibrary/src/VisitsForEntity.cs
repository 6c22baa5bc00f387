using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

using MicroFour.StrataFrame.UI.Windows.Forms;

using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Security;

namespace RENRITIA.Library
{
    /// <summary>Represents a business layer class for the <span class="b">Visits</span> table.
    /// </summary>
    [Serializable()]
    public class VisitsForEntity : BusinessLayer
    {
        #region Event Handlers

        /// <summary>
        /// The <see cref="CheckFieldSecurity"/> event handler for the VisitsForEntity business layer 
        /// class, with parameters customized for this table's fields.
        /// </summary>
        /// <param name="sender">Object triggering the <see cref="CheckFieldSecurity"/> event.</param>
        /// <param name="e">Strongly-typed parameters for the <see cref="CheckFieldSecurity"/> event.</param>
        /// <remarks>For more information, see the <see cref="BusinessLayer.CheckFieldSecurity"/> event.</remarks>
        public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<VisitsForEntityFieldNames> e);

        /// <summary>
        /// Initializes the static field metadata for the <see cref="VisitsForEntity"/> business class.
        /// </summary>
        static VisitsForEntity()
        {
            // _AllFieldsList is created by its field initializer, which runs before this
            // constructor body; every other collection is created here. No key columns are
            // declared, so PrimaryKeyFields returns this zero-length array, never null.
            _PrimaryKeyFields = new string[] {};

            #region "Property Descriptors initializations"

            // Pre-create the custom property descriptors for each of the persisted fields.
            _PropertyDescriptors = new PropertyDescriptorDictionary(15);
            // Each key must equal the name passed to the descriptor's base constructor and the
            // column name created in CreateTableSchema; the descriptor reads and writes through
            // that name. CUSTOM_FIELD has no descriptor.
            _PropertyDescriptors.Add("VisitID", new Field_VisitID_Descriptor());
            _PropertyDescriptors.Add("MRN", new Field_MRN_Descriptor());
            _PropertyDescriptors.Add("PatientClass", new Field_PatientClass_Descriptor());
            _PropertyDescriptors.Add("AdmissionType", new Field_AdmissionType_Descriptor());
            _PropertyDescriptors.Add("AdmitDate", new Field_AdmitDate_Descriptor());
            _PropertyDescriptors.Add("Service", new Field_Service_Descriptor());
            _PropertyDescriptors.Add("Clinic", new Field_Clinic_Descriptor());
            _PropertyDescriptors.Add("PatientType", new Field_PatientType_Descriptor());
            _PropertyDescriptors.Add("FinancialClass", new Field_FinancialClass_Descriptor());
            _PropertyDescriptors.Add("CurrLocation", new Field_CurrLocation_Descriptor());

            #endregion

            #region "All Fields List initializations"

            // Fill the list of all field names, sorted by database order.
            _AllFieldsList.Add("VisitID");
            // This order is the column order. AllFieldNames, the VisitsForEntityFieldNames members
            // and the column indexes in CreateTableSchema follow the same sequence, so a new field
            // goes at the same position in all four.
            _AllFieldsList.Add("MRN");
            _AllFieldsList.Add("PatientClass");
            _AllFieldsList.Add("AdmissionType");
            _AllFieldsList.Add("AdmitDate");
            _AllFieldsList.Add("Service");
            _AllFieldsList.Add("Clinic");
            _AllFieldsList.Add("PatientType");
            _AllFieldsList.Add("FinancialClass");
            _AllFieldsList.Add("CurrLocation");

            #endregion
            
            #region "Field Enums initializations"
            
            // Fill the Field Enums dictionary, with k=the CamelCase name of the field; v=its VisitsForEntityFieldNames enum.
            _FieldEnums = new BusinessLayerFieldEnumDictionary(11);
            _FieldEnums.Add("VisitID", VisitsForEntityFieldNames.VisitID);
            _FieldEnums.Add("MRN", VisitsForEntityFieldNames.MRN);
            _FieldEnums.Add("PatientClass", VisitsForEntityFieldNames.PatientClass);
            _FieldEnums.Add("AdmissionType", VisitsForEntityFieldNames.AdmissionType);
            _FieldEnums.Add("AdmitDate", VisitsForEntityFieldNames.AdmitDate);
            _FieldEnums.Add("Service", VisitsForEntityFieldNames.Service);
            _FieldEnums.Add("Clinic", VisitsForEntityFieldNames.Clinic);
            _FieldEnums.Add("PatientType", VisitsForEntityFieldNames.PatientType);
            _FieldEnums.Add("FinancialClass", VisitsForEntityFieldNames.FinancialClass);
            _FieldEnums.Add("CurrLocation", VisitsForEntityFieldNames.CurrLocation);
            // This dictionary has eleven entries while every other table here has ten.
            // CUSTOM_FIELD has an enum value but no column, descriptor, length, native type,
            // DbType or permission key. Looking that name up with the indexer of any of those
            // Dictionary instances throws KeyNotFoundException.
            _FieldEnums.Add("CUSTOM_FIELD", VisitsForEntityFieldNames.CUSTOM_FIELD);

            #endregion

            #region "Field maximum lengths initializations"
            
            // Set up the list of max lengths of fields by field name.
            _FieldLengths = new Dictionary<string, int>(10);
            // Lengths are column sizes in characters, matching the CHAR/VARCHAR sizes in the
            // wrapper remarks, for example CHAR(15) for VisitID and VARCHAR(36) for MRN. The
            // setters do not check them.
            _FieldLengths.Add("VisitID", 15);
            _FieldLengths.Add("MRN", 36);
            _FieldLengths.Add("PatientClass", 1);
            _FieldLengths.Add("AdmissionType", 2);
            // AdmitDate is DATETIME and has no character length, so its entry is 0.
            _FieldLengths.Add("AdmitDate", 0);
            _FieldLengths.Add("Service", 10);
            _FieldLengths.Add("Clinic", 50);
            _FieldLengths.Add("PatientType", 6);
            _FieldLengths.Add("FinancialClass", 50);
            _FieldLengths.Add("CurrLocation", 12);

            #endregion
            
            #region "Field native database data types initializations"
            
            // Set up the list of native database data types by field name.
            _FieldNativeDbTypes = new Dictionary<string, int>(10);
            // These numbers are not DbType values. Keep each column's number in step with its
            // DbType entry below, since columns that share a DbType share a number here.
            _FieldNativeDbTypes.Add("VisitID", 3);
            _FieldNativeDbTypes.Add("MRN", 22);
            _FieldNativeDbTypes.Add("PatientClass", 3);
            _FieldNativeDbTypes.Add("AdmissionType", 3);
            _FieldNativeDbTypes.Add("AdmitDate", 4);
            _FieldNativeDbTypes.Add("Service", 22);
            _FieldNativeDbTypes.Add("Clinic", 22);
            _FieldNativeDbTypes.Add("PatientType", 22);
            _FieldNativeDbTypes.Add("FinancialClass", 22);
            _FieldNativeDbTypes.Add("CurrLocation", 22);

            #endregion
            
            #region "Field DB Data Types"

            // Set up the list of database data types by CamelCase field name.
            _FieldDbTypes = new Dictionary<string, System.Data.DbType>(10);
            // The three fixed-length entries are the CHAR columns (VisitID, PatientClass,
            // AdmissionType). SQL Server returns CHAR values space-padded, so a 10-character
            // VisitID reads back as 15 characters; compare trimmed values.
            _FieldDbTypes.Add("VisitID", System.Data.DbType.AnsiStringFixedLength);
            _FieldDbTypes.Add("MRN", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("PatientClass", System.Data.DbType.AnsiStringFixedLength);
            _FieldDbTypes.Add("AdmissionType", System.Data.DbType.AnsiStringFixedLength);
            _FieldDbTypes.Add("AdmitDate", System.Data.DbType.DateTime);
            _FieldDbTypes.Add("Service", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("Clinic", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("PatientType", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("FinancialClass", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("CurrLocation", System.Data.DbType.AnsiString);

            #endregion
            
            #region "Field Permission Keys"

            // Fill the Field Permission Keys dictionary, with k=the CamelCase name of the field; v=its PermissionKey string.            
            _FieldPermissionKeys = new Dictionary<string, string>(10);
            // Every column name has an entry, so a lookup by any of the ten names finds one.
            // CUSTOM_FIELD has no entry.
            _FieldPermissionKeys.Add("VisitID", String.Empty);
            _FieldPermissionKeys.Add("MRN", String.Empty);
            _FieldPermissionKeys.Add("PatientClass", String.Empty);
            _FieldPermissionKeys.Add("AdmissionType", String.Empty);
            _FieldPermissionKeys.Add("AdmitDate", String.Empty);
            _FieldPermissionKeys.Add("Service", String.Empty);
            _FieldPermissionKeys.Add("Clinic", String.Empty);
            _FieldPermissionKeys.Add("PatientType", String.Empty);
            _FieldPermissionKeys.Add("FinancialClass", String.Empty);
            _FieldPermissionKeys.Add("CurrLocation", String.Empty);

            #endregion
        }

        // This variable is used to determine whether the custom property descriptors have already
        // been evaluated for this class type.
        static bool _AreCustomDescriptorsEvaluated = false;

        /// <summary>
        /// Returns whether the custom property descriptors have already been evaluated, and marks
        /// them as evaluated.
        /// </summary>
        protected override bool AreCustomDescriptorsEvaluated
        {
            // The getter has a side effect. The first read in the process returns false and sets
            // the shared static flag, and every later read from any instance returns true. Reading
            // this property only to inspect it uses up the one false answer that the descriptors
            // are evaluated on.
            get
            {
                bool evaluated = _AreCustomDescriptorsEvaluated;
                _AreCustomDescriptorsEvaluated = true;
                return evaluated;
            }
        }

        /// <summary>
        /// Returns the custom property descriptors for the persisted fields of this class.
        /// </summary>
        protected override PropertyDescriptorDictionary PropertyDescriptors
        {
            // This is the one static dictionary shared by every instance. Changing it changes what
            // all VisitsForEntity objects expose.
            get
            {
                return _PropertyDescriptors;
            }
        }

        #region "Custom Property Descriptors"

        /// <summary>
        /// This is shared by every descriptor below. Each one reports VisitsForEntity as its
        /// component and casts the component to it, so passing any other object to GetValue or
        /// SetValue throws InvalidCastException.
        /// </summary>
        static Type _ComponentType = typeof(VisitsForEntity);
        private class Field_VisitID_Descriptor : FieldPropertyDescriptor
        {
            /// <summary>
            /// This must match the wrapper property's type and the DataColumn type in
            /// CreateTableSchema, so bound controls see the same type that is stored.
            /// </summary>
            Type _PropertyType = typeof(System.String);
            public Field_VisitID_Descriptor() : base("VisitID") { }

            public override object GetValue(object component)
            {
                // This reads through the wrapper, so a DBNull in the row throws here just as in
                // the VisitID getter.
                return ((VisitsForEntity)(component)).VisitID;
            }

            /// <summary>
            /// Value must be a string or null; any other type throws InvalidCastException in the
            /// cast.
            /// </summary>
            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).VisitID = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_MRN_Descriptor : FieldPropertyDescriptor
        {
            Type _PropertyType = typeof(System.String);
            public Field_MRN_Descriptor() : base("MRN") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).MRN;
            }

            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).MRN = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_PatientClass_Descriptor : FieldPropertyDescriptor
        {
            Type _PropertyType = typeof(System.String);
            public Field_PatientClass_Descriptor() : base("PatientClass") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).PatientClass;
            }

            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).PatientClass = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_AdmissionType_Descriptor : FieldPropertyDescriptor
        {
            Type _PropertyType = typeof(System.String);
            public Field_AdmissionType_Descriptor() : base("AdmissionType") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).AdmissionType;
            }

            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).AdmissionType = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_AdmitDate_Descriptor : FieldPropertyDescriptor
        {
            /// <summary>
            /// This is the only value-typed field. Its descriptor cannot pass null or DBNull
            /// through.
            /// </summary>
            Type _PropertyType = typeof(System.DateTime);
            public Field_AdmitDate_Descriptor() : base("AdmitDate") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).AdmitDate;
            }

            /// <summary>
            /// Unboxing null throws NullReferenceException, and unboxing DBNull.Value throws
            /// InvalidCastException. Only a boxed DateTime succeeds.
            /// </summary>
            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).AdmitDate = (DateTime)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_Service_Descriptor : FieldPropertyDescriptor
        {
            Type _PropertyType = typeof(System.String);
            public Field_Service_Descriptor() : base("Service") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).Service;
            }

            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).Service = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_Clinic_Descriptor : FieldPropertyDescriptor
        {
            Type _PropertyType = typeof(System.String);
            public Field_Clinic_Descriptor() : base("Clinic") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).Clinic;
            }

            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).Clinic = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_PatientType_Descriptor : FieldPropertyDescriptor
        {
            Type _PropertyType = typeof(System.String);
            public Field_PatientType_Descriptor() : base("PatientType") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).PatientType;
            }

            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).PatientType = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_FinancialClass_Descriptor : FieldPropertyDescriptor
        {
            Type _PropertyType = typeof(System.String);
            public Field_FinancialClass_Descriptor() : base("FinancialClass") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).FinancialClass;
            }

            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).FinancialClass = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        private class Field_CurrLocation_Descriptor : FieldPropertyDescriptor
        {
            Type _PropertyType = typeof(System.String);
            public Field_CurrLocation_Descriptor() : base("CurrLocation") { }

            public override object GetValue(object component)
            {
                return ((VisitsForEntity)(component)).CurrLocation;
            }

            public override void SetValue(object component, object Value)
            {
                ((VisitsForEntity)(component)).CurrLocation = (String)(Value);
            }

            public override System.Type PropertyType
            {
                get
                {
                    return this._PropertyType;
                }
            }

            public override System.Type ComponentType
            {
                get
                {
                    return _ComponentType;
                }
            }
        }
        // This static dictionary holds all of the custom property descriptors, pre-created once for
        // the class type and used from then on whenever the class is encountered again.
        static PropertyDescriptorDictionary _PropertyDescriptors;
        #endregion

        #endregion

        #region "Static Fields"

        /// <summary>
        /// A collection of all possible field names in this business layer, sorted by database order.
        /// </summary>
        static List<string> _AllFieldsList = new List<string>(10);

        /// <summary>
        /// A collection of all .NET DbType database mappings, by CamelCase field name.
        /// </summary>
        static Dictionary<string, System.Data.DbType> _FieldDbTypes;

        /// <summary>
        /// A collection of all enum field names, to find their respective VisitsForEntityFieldNames by names.
        /// </summary>
        static BusinessLayerFieldEnumDictionary _FieldEnums;

        /// <summary>
        /// A collection of all field maximum data lengths, by field name.
        /// </summary>
        static Dictionary<string, int> _FieldLengths;

        /// <summary>
        /// Lets the user get each field's actual database type.  Note: This is a MicroFour-defined
        /// number specific to MFInterface, and will not work if index numbers are changed from their
        /// constant mappings.
        /// </summary>
        static Dictionary<string, int> _FieldNativeDbTypes;

        /// <summary>
        /// Lets the user get the PermissionKey string for each field.
        /// </summary>
        static Dictionary<string, string> _FieldPermissionKeys;
        
        /// <summary>
        /// This is assigned in the static constructor and returned as-is. Callers receive the
        /// shared array, not a copy.
        /// </summary>
        static string[] _PrimaryKeyFields;

        #endregion
        
        #region "Properties"
        
        /// <summary>
        /// Gets or sets the underlying <see cref="BusinessLayer.RequiredFields" /> field that
        /// holds which fields are not nullable in this table.  This block of code hides it from
        /// the designer, but is present to fully-implement required fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override RequiredFieldsCollection RequiredFields
        {
            get { return base.RequiredFields; }
            // This only adds designer attributes and defers entirely to the base.
            set { base.RequiredFields = value; }
        }

        /// <summary>
        /// Provides support for using databinding to automatically retrieve detail records from a
        /// corresponding BindingSource in a master-detail relationship.  The underlying
        /// <see cref="BusinessLayer.ParentRelationship" /> likewise sets the corresponding fields, making themselves
        /// read-only at run time.
        /// </summary>
        /// <remarks>This block of code hides it from the designer, but is present to fully-implement
        /// master-detail relationships with automatic parent-child data binding.
        /// </remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override IBusinessParentRelationship ParentRelationship
        {
            get { return base.ParentRelationship; }
            set { base.ParentRelationship = value; }
        }

        /// <summary>
        /// All of the field names that the current table has.
        /// </summary>
        protected override string AllFieldNames
        {
            // The brackets are SQL Server identifier delimiters. The names and their order must
            // match _AllFieldsList.
            get { return "[VisitID],[MRN],[PatientClass],[AdmissionType],[AdmitDate],[Service],[Clinic],[PatientType],[FinancialClass],[CurrLocation]"; }
        }

        /// <summary>
        /// Returns the name of the Database enumerated value for the current business layer table as a string.
        /// </summary>
        public override string Database
        {
            get { return "CRM"; }
        }

        /// <summary>
        /// A collection of all possible field names in this business layer, sorted by database order.
        /// </summary>
        public override List<string> AllFieldsList
        {
            get
            {
                return _AllFieldsList;
            }
        }

        /// <summary>
        /// Gets or sets the custom .NET field mappings to native database data types.
        /// </summary>
        public override Dictionary<string, System.Data.DbType> FieldDbTypes
        {
            get { return _FieldDbTypes; }
        }

        /// <summary>
        /// A collection of all enum field names, to find their respective VisitsForEntityFieldNames.
        /// </summary>
        public override BusinessLayerFieldEnumDictionary FieldEnums
        {
            get { return _FieldEnums; }
        }

        /// <summary>
        /// An array of strings holding the CamelCase names of the fields that compose the current
        /// table's primary key.
        /// </summary>
        public override string[] PrimaryKeyFields
        {
            get { return _PrimaryKeyFields; }
        }

        /// <summary>
        /// A collection of all field maximum data lengths, by field name.
        /// </summary>
        public override Dictionary<string, int> FieldLengths
        {
            get { return _FieldLengths; }
        }

        /// <summary>
        /// Lets the user get each field's actual database type.  Note: This is a MicroFour-defined
        /// number specific to MFInterface, and will not work if index numbers are changed from their
        /// constant mappings.
        /// </summary>
        public override Dictionary<string, int> FieldNativeDbTypes
        {
            get { return _FieldNativeDbTypes; }
        }

        /// <summary>
        /// Lets the user get the PermissionKey string for each field.
        /// </summary>
        public override Dictionary<string, string> FieldPermissionKeys
        {
            get { return _FieldPermissionKeys; }
        }

        /// <summary>
        /// Gets the name of the current business layer table specified in the SQL that 
        /// generated it.
        /// </summary>
        public override string TableName
        {
            // Together with TableSchema this names dbo.Visits.
            get { return "Visits"; }
        }

        /// <summary>
        /// Gets the name of the current business layer table specified in the SQL that 
        /// generated it, with the database schema name as well.
        /// </summary>
        public override string TableSchema
        {
            get { return "dbo"; }
        }

        #region "Field Wrappers"

        
        /// <summary>
        /// Stores data for the VisitID.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">CHAR(15)</span> <br /> 
        /// Field Length: <span class="bCode">15</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("VisitID")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String VisitID
        {
            get
            {
                // The cast has no null conversion. A DBNull in this column throws
                // InvalidCastException on read, and so does every string wrapper below.
                return ((System.String)(base.CurrentRow["VisitID"]));
            }
            set
            {
                // There is no length or null check here. A value longer than the CHAR(15) column
                // reaches the row unchanged.
                base.CurrentRow["VisitID"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the MRN.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">VARCHAR(36)</span> <br /> 
        /// Field Length: <span class="bCode">36</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("MRN")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String MRN
        {
            get
            {
                return ((System.String)(base.CurrentRow["MRN"]));
            }
            set
            {
                base.CurrentRow["MRN"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the PatientClass.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">CHAR(1)</span> <br /> 
        /// Field Length: <span class="bCode">1</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("PatientClass")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String PatientClass
        {
            get
            {
                return ((System.String)(base.CurrentRow["PatientClass"]));
            }
            set
            {
                base.CurrentRow["PatientClass"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the AdmissionType.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">CHAR(2)</span> <br /> 
        /// Field Length: <span class="bCode">2</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("AdmissionType")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String AdmissionType
        {
            get
            {
                return ((System.String)(base.CurrentRow["AdmissionType"]));
            }
            set
            {
                base.CurrentRow["AdmissionType"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the AdmitDate.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">DATETIME</span> <br /> 
        /// Field Length: <span class="bCode">0</span> <br /> 
        /// .NET Data Type: <span class="bCode">DateTime</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("AdmitDate")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.DateTime AdmitDate
        {
            get
            {
                // Unboxing DBNull throws InvalidCastException, so a row with no admit date cannot
                // be read through this property.
                return ((System.DateTime)(base.CurrentRow["AdmitDate"]));
            }
            set
            {
                base.CurrentRow["AdmitDate"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the Service.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">VARCHAR(10)</span> <br /> 
        /// Field Length: <span class="bCode">10</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("Service")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String Service
        {
            get
            {
                return ((System.String)(base.CurrentRow["Service"]));
            }
            set
            {
                base.CurrentRow["Service"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the Clinic.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">VARCHAR(50)</span> <br /> 
        /// Field Length: <span class="bCode">50</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("Clinic")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String Clinic
        {
            get
            {
                return ((System.String)(base.CurrentRow["Clinic"]));
            }
            set
            {
                base.CurrentRow["Clinic"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the PatientType.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">VARCHAR(6)</span> <br /> 
        /// Field Length: <span class="bCode">6</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("PatientType")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String PatientType
        {
            get
            {
                return ((System.String)(base.CurrentRow["PatientType"]));
            }
            set
            {
                base.CurrentRow["PatientType"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the FinancialClass.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">VARCHAR(50)</span> <br /> 
        /// Field Length: <span class="bCode">50</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("FinancialClass")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String FinancialClass
        {
            get
            {
                return ((System.String)(base.CurrentRow["FinancialClass"]));
            }
            set
            {
                base.CurrentRow["FinancialClass"] = value;
            }
        }

                
        /// <summary>
        /// Stores data for the CurrLocation.
        /// </summary>
        /// <remarks>
        /// Database Table Name: <span class="bCode">Visits</span>.<br /> 
        /// Database Type: <span class="bCode">VARCHAR(12)</span> <br /> 
        /// Field Length: <span class="bCode">12</span> <br /> 
        /// .NET Data Type: <span class="bCode">String</span> <br />
        /// </remarks>
        [BusinessFieldDisplayInEditor()]
        [Browsable(false)]
        [Description("CurrLocation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.String CurrLocation
        {
            get
            {
                return ((System.String)(base.CurrentRow["CurrLocation"]));
            }
            set
            {
                base.CurrentRow["CurrLocation"] = value;
            }
        }


        #endregion

        #endregion

        #region "Constructors/Destructor"

        /// <summary>
        /// Creates a new instance of the business object.
        /// </summary>
        public VisitsForEntity()
        {
            // InitializeComponent attaches the rule and default-value handlers, so every
            // constructor must call it.
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new instance of the business object and adds it to the given container.
        /// </summary>
        public VisitsForEntity(IContainer container)
        {
            // The container is added before the handlers are attached. A null container throws
            // NullReferenceException before InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new instance of the business object from serialized data.
        /// </summary>
        protected VisitsForEntity(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Deserialization bypasses the other constructors, so the handlers are attached here
            // as well.
            InitializeComponent();
        }

        #endregion

        #region "Object Disposal"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True to release the managed resources held by the component container.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The container's components are released only on an explicit Dispose, when disposing
            // is true. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Component Designer generated code"

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.CheckRulesOnCurrentRow += VisitsForEntity_CheckRulesOnCurrentRow;
            this.SetDefaultValues += VisitsForEntity_SetDefaultValues;
        }

        #endregion

        #region "Business Rules"

        /// <summary>
        /// Checks the business rules on the current row.
        /// </summary>
        private void VisitsForEntity_CheckRulesOnCurrentRow(CheckRulesEventArgs e)
        {
        }

        /// <summary>
        /// Sets the default values for a new row.
        /// </summary>
        private void VisitsForEntity_SetDefaultValues()
        {
        }

        #endregion

        #region "Data Access Methods"

        #region "Convenience Methods"

        /// <summary>
        /// Adds a broken rule message to the collection based on the field passed in and the message string passed in.
        /// </summary>
        protected void AddBrokenRule(VisitsForEntityFieldNames Field, string ErrorMessage)
        {
            // The cast selects the base overload that takes Enum, so the rule is recorded against
            // the field's enum value.
            base.AddBrokenRule((Enum)Field, ErrorMessage);
        }

        /// <summary>
        /// Adds a broken rule message to the collection based on the field passed in and the message string passed in.
        /// </summary>
        protected void AddBrokenRule(string FieldName, string ErrorMessage)
        {
            // This is for names outside VisitsForEntityFieldNames, such as fields appended by a
            // subclass.
            base.AddBrokenRule(FieldName, ErrorMessage);
        }

        /// <summary>
        /// Adds a broken rule message to the collection based on the field passed in and the message key passed in.
        /// </summary>
        protected void AddBrokenRuleByKey(VisitsForEntityFieldNames Field, string ErrorMessageKey)
        {
            base.AddBrokenRuleByKey((Enum)Field, ErrorMessageKey);
        }

        /// <summary>
        /// Adds a broken rule message to the collection based on the field passed in and the message key passed in.
        /// </summary>
        protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
        {
            base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
        }

        #endregion

        #region "Business Layer Methods"

        /// <summary>
        /// Creates the schema of the underlying database table by creating a new array of DataColumn
        /// objects.  This now is inheritable, so subclasses can append extra fields to the record set.
        /// </summary>
        protected override System.Data.DataColumn[] CreateTableSchema()
        {
            // Create a new set of DataColumn objects for the current table.
            System.Data.DataColumn[] Columns;

            // There are ten columns, indexes 0 to 9, in _AllFieldsList order, and CUSTOM_FIELD
            // gets none. Any appended columns come after index 9.
            Columns = new System.Data.DataColumn[10];
            Columns[0] = new DataColumn("VisitID", typeof(string));
            Columns[1] = new DataColumn("MRN", typeof(string));
            Columns[2] = new DataColumn("PatientClass", typeof(string));
            Columns[3] = new DataColumn("AdmissionType", typeof(string));
            // This is typed DateTime because the AdmitDate wrapper unboxes to DateTime; a string
            // column here would make every read throw.
            Columns[4] = new DataColumn("AdmitDate", typeof(DateTime));
            Columns[5] = new DataColumn("Service", typeof(string));
            Columns[6] = new DataColumn("Clinic", typeof(string));
            Columns[7] = new DataColumn("PatientType", typeof(string));
            Columns[8] = new DataColumn("FinancialClass", typeof(string));
            Columns[9] = new DataColumn("CurrLocation", typeof(string));

            return Columns;
        }

        #endregion

        #endregion

        #region "Partial method members"

        /// <summary>
        /// Returns the enum type of this field, so inheriting classes that override
        /// this method can define their own field enum without overriding whole
        /// blocks of code that compare enum types to their list of possible field enums.
        /// </summary>
        public override Type GetFieldEnumType()
        {
            // This must stay the enum whose members the Enum arguments below are cast from.
            return typeof(VisitsForEntityFieldNames);
        }

        /// <summary>
        /// Creates a new instance of <see cref="CheckFieldSecurityEventArgs(Of TEnum)" /> by passing the strongly-typed
        /// enumerated field name to a new instance of the variable.
        /// </summary>
        protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm)
        {
            // This builds the closed generic type that OnCheckFieldSecurity casts back to.
            return new CheckFieldSecurityEventArgs<VisitsForEntityFieldNames>(Field, CustomField, Perm);
        }

        /// <summary>
        /// Declares the <see cref="CheckFieldSecurity"/> event.
        /// </summary>
        public new event CheckFieldSecurityEventHandler CheckFieldSecurity;

        /// <summary>
        /// Raises the <see cref="CheckFieldSecurity"/> event.
        /// </summary>
        /// <param name="e">An object of arguments used in the event hanlder.</param>
        protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
        {
            // This raises only handlers attached to this class's hidden event. The base method is
            // not called, so handlers added to the base event through a BusinessLayer-typed
            // reference are not invoked from here.
            if (CheckFieldSecurity != null)
            {
                // The cast depends on CreateNewFieldSecurityEventArgs having built the args. Any
                // other CheckFieldSecurityEventArgsBase passed in throws InvalidCastException.
                CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<VisitsForEntityFieldNames>) e);
            }
        }

        /// <summary>Distinguishes the table's fields and virtual fields.
        /// <p class="md">enumVisitsForEntityFieldNames is used by CheckRulesEventArgs to determine which field received a field level rule broken.</p>
        /// </summary>
        public enum VisitsForEntityFieldNames
        {
            /// <summary>Represents the database table's <span class="b">VisitID</span> field.</summary>
            VisitID,
            /// <summary>Represents the database table's <span class="b">MRN</span> field.</summary>
            MRN,
            /// <summary>Represents the database table's <span class="b">PatientClass</span> field.</summary>
            PatientClass,
            /// <summary>Represents the database table's <span class="b">AdmissionType</span> field.</summary>
            AdmissionType,
            /// <summary>Represents the database table's <span class="b">AdmitDate</span> field.</summary>
            AdmitDate,
            /// <summary>Represents the database table's <span class="b">Service</span> field.</summary>
            Service,
            /// <summary>Represents the database table's <span class="b">Clinic</span> field.</summary>
            Clinic,
            /// <summary>Represents the database table's <span class="b">PatientType</span> field.</summary>
            PatientType,
            /// <summary>Represents the database table's <span class="b">FinancialClass</span> field.</summary>
            FinancialClass,
            /// <summary>Represents the database table's <span class="b">CurrLocation</span> field.</summary>
            CurrLocation,
            /// <summary>Represents the database table's <span class="b">CUSTOM_FIELD</span> field.</summary>
            CUSTOM_FIELD
        }

        #endregion
    }
}
