// Stand-in for StrataFrame's BusinessLayer, written from this repository's callers (the business
// objects of RENRITIA.Library and MainForm). A business object holds one DataTable built from
// CreateTableSchema, stands on one of its rows, and reads and writes its table through SqlClient
// with the configuration file's connection string named by Database.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Windows.Forms;
using MicroFour.StrataFrame.Security;

namespace MicroFour.StrataFrame.Business
{
    [Serializable()]
    public abstract class BusinessLayer : Component
    {
        public delegate void CheckRulesOnCurrentRowEventHandler(CheckRulesEventArgs e);
        public delegate void SetDefaultValuesEventHandler();
        public delegate void NavigatedEventHandler(NavigatedEventArgs e);

        /// <summary>Raised by Save for each new or changed row, standing on that row.</summary>
        public event CheckRulesOnCurrentRowEventHandler CheckRulesOnCurrentRow;
        /// <summary>Raised by Add, standing on the new row.</summary>
        public event SetDefaultValuesEventHandler SetDefaultValues;
        /// <summary>Raised when the object comes to stand on another row.</summary>
        public event NavigatedEventHandler Navigated;

        private readonly DataTable _table;
        private int _rowIndex = -1;
        private readonly List<string> _brokenRules = new List<string>();

        protected BusinessLayer()
        {
            _table = new DataTable(TableName);
            _table.Columns.AddRange(CreateTableSchema());
        }

        protected BusinessLayer(SerializationInfo info, StreamingContext context) : this()
        {
        }

        #region Designer properties

        public bool IsListSource { get; set; }
        public bool PrimaryKeyIsAutoIncremented { get; set; }
        public bool AllowNullValuesOnNewRow { get; set; }
        public bool IncludeInFormNavigate { get; set; }
        public AutoChildFilterOptions ChildAutoFilterOption { get; set; }
        public ContainerControl ParentContainer { get; set; }
        public ISynchronizeInvoke SynchronizingObject { get; set; }
        public BusinessLayer ParentBusinessObject { get; set; }
        public virtual RequiredFieldsCollection RequiredFields { get; set; }
        public virtual IBusinessParentRelationship ParentRelationship { get; set; }

        #endregion

        #region Table description, given by each business object

        protected abstract string AllFieldNames { get; }
        public abstract string Database { get; }
        public abstract string[] PrimaryKeyFields { get; }
        public abstract string TableName { get; }
        public abstract string TableSchema { get; }
        public abstract List<string> AllFieldsList { get; }
        public abstract Dictionary<string, DbType> FieldDbTypes { get; }
        public abstract BusinessLayerFieldEnumDictionary FieldEnums { get; }
        public abstract Dictionary<string, int> FieldLengths { get; }
        public abstract Dictionary<string, int> FieldNativeDbTypes { get; }
        public abstract Dictionary<string, string> FieldPermissionKeys { get; }
        protected abstract bool AreCustomDescriptorsEvaluated { get; }
        protected abstract PropertyDescriptorDictionary PropertyDescriptors { get; }
        protected abstract DataColumn[] CreateTableSchema();
        public abstract Type GetFieldEnumType();
        protected abstract CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm);
        protected abstract void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e);

        #endregion

        #region Rows

        /// <summary>The object's rows; a fill reloads this same table.</summary>
        public DataTable CurrentDataTable
        {
            get { return _table; }
        }

        /// <summary>The row the object stands on.</summary>
        public DataRow CurrentRow
        {
            get { return _table.Rows[_rowIndex]; }
        }

        /// <summary>
        /// Stands on the row at that index of CurrentDataTable and raises Navigated, unless there is
        /// no such row or the object already stands on it.
        /// </summary>
        internal void Navigate(int index)
        {
            if (index < 0 || index >= _table.Rows.Count || index == _rowIndex)
                return;
            _rowIndex = index;
            if (Navigated != null)
                Navigated(new NavigatedEventArgs());
        }

        #endregion

        #region Fill

        public void FillDataTable(string commandText)
        {
            using (SqlCommand command = new SqlCommand(commandText))
            {
                FillDataTable(command);
            }
        }

        /// <summary>
        /// Replaces the rows with those the command reads, then stands on the first one.
        /// </summary>
        public void FillDataTable(SqlCommand command)
        {
            using (SqlConnection connection = OpenConnection())
            {
                command.Connection = connection;
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    _rowIndex = -1;
                    // Rows are added one by one, so that bound lists hear of each.
                    _table.Clear();
                    while (reader.Read())
                    {
                        DataRow row = _table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            if (_table.Columns.Contains(reader.GetName(i)))
                                row[reader.GetName(i)] = reader.GetValue(i);
                        }
                        _table.Rows.Add(row);
                    }
                    _table.AcceptChanges();
                }
            }
            Navigate(0);
        }

        /// <summary>
        /// Fills with the rows whose ParentRelationship foreign key holds the given parent key.
        /// </summary>
        public void FillByParentPrimaryKey(params object[] ParentPrimaryKeyValues)
        {
            string[] foreignKey = ParentRelationship.ForeignKeyField;
            using (SqlCommand command = new SqlCommand())
            {
                string where = "";
                for (int i = 0; i < foreignKey.Length; i++)
                {
                    where += (i > 0 ? " AND " : "") + "[" + foreignKey[i] + "] = @" + foreignKey[i];
                    AddParameter(command, foreignKey[i], ParentPrimaryKeyValues[i]);
                }
                command.CommandText = "SELECT " + AllFieldNames + " FROM " + QualifiedTableName + " WHERE " + where;
                FillDataTable(command);
            }
        }

        #endregion

        #region Add and Save

        /// <summary>
        /// Adds a new row, stands on it and raises SetDefaultValues.
        /// </summary>
        public void Add()
        {
            _table.Rows.Add(_table.NewRow());
            _rowIndex = _table.Rows.Count - 1;
            if (SetDefaultValues != null)
                SetDefaultValues();
        }

        /// <summary>
        /// Checks the rules on every new or changed row; when none is broken, inserts the new rows
        /// and updates the changed ones by their primary key, and returns true.
        /// </summary>
        public bool Save()
        {
            _brokenRules.Clear();
            int current = _rowIndex;
            for (int i = 0; i < _table.Rows.Count; i++)
            {
                DataRowState state = _table.Rows[i].RowState;
                if ((state == DataRowState.Added || state == DataRowState.Modified) && CheckRulesOnCurrentRow != null)
                {
                    _rowIndex = i;
                    CheckRulesOnCurrentRow(new CheckRulesEventArgs());
                }
            }
            _rowIndex = current;
            if (_brokenRules.Count > 0)
                return false;

            using (SqlConnection connection = OpenConnection())
            {
                foreach (DataRow row in _table.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                        Execute(connection, InsertCommand(row));
                    else if (row.RowState == DataRowState.Modified)
                        Execute(connection, UpdateCommand(row));
                }
            }
            _table.AcceptChanges();
            return true;
        }

        private SqlCommand InsertCommand(DataRow row)
        {
            SqlCommand command = new SqlCommand();
            string values = "";
            foreach (string field in AllFieldsList)
            {
                values += (values.Length > 0 ? ", " : "") + "@" + field;
                AddParameter(command, field, row[field]);
            }
            command.CommandText = "INSERT INTO " + QualifiedTableName + " (" + AllFieldNames + ") VALUES (" + values + ")";
            return command;
        }

        private SqlCommand UpdateCommand(DataRow row)
        {
            SqlCommand command = new SqlCommand();
            string set = "";
            foreach (string field in AllFieldsList)
            {
                set += (set.Length > 0 ? ", " : "") + "[" + field + "] = @" + field;
                AddParameter(command, field, row[field]);
            }
            string where = "";
            foreach (string key in PrimaryKeyFields)
            {
                where += (where.Length > 0 ? " AND " : "") + "[" + key + "] = @Original" + key;
                AddParameter(command, "Original" + key, row[key, DataRowVersion.Original], FieldDbTypes[key]);
            }
            command.CommandText = "UPDATE " + QualifiedTableName + " SET " + set + " WHERE " + where;
            return command;
        }

        private static void Execute(SqlConnection connection, SqlCommand command)
        {
            using (command)
            {
                command.Connection = connection;
                command.ExecuteNonQuery();
            }
        }

        #endregion

        #region Broken rules

        protected void AddBrokenRule(Enum Field, string ErrorMessage)
        {
            AddBrokenRule(Field.ToString(), ErrorMessage);
        }

        protected void AddBrokenRule(string FieldName, string ErrorMessage)
        {
            _brokenRules.Add(FieldName + ": " + ErrorMessage);
        }

        /// <summary>
        /// There is no resource table here: the key stands as the message.
        /// </summary>
        protected void AddBrokenRuleByKey(Enum Field, string ErrorMessageKey)
        {
            AddBrokenRule(Field.ToString(), ErrorMessageKey);
        }

        protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
        {
            AddBrokenRule(FieldName, ErrorMessageKey);
        }

        #endregion

        #region Data access

        private string QualifiedTableName
        {
            get { return "[" + TableSchema + "].[" + TableName + "]"; }
        }

        private SqlConnection OpenConnection()
        {
            SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings[Database].ConnectionString);
            connection.Open();
            return connection;
        }

        private void AddParameter(SqlCommand command, string field, object value)
        {
            AddParameter(command, field, value, FieldDbTypes[field]);
        }

        private static void AddParameter(SqlCommand command, string name, object value, DbType type)
        {
            SqlParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@" + name;
            parameter.DbType = type;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        #endregion
    }
}
