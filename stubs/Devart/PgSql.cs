// Stand-in for Devart dotConnect for PostgreSQL (Devart.Data.PostgreSql), which can't be had.
// It keeps the members the program uses and hands every call on to Npgsql.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace Devart.Data.PostgreSql
{
    /// <summary>
    /// Only the six types the program passes are defined in this stub; Devart's PgSqlType has many
    /// more members.
    /// </summary>
    public enum PgSqlType { Int, Integer, VarChar, Date, TimeStamp, Boolean }

    /// <summary>A connection in Devart's form: the password kept apart, reopened after Close or Dispose.</summary>
    public class PgSqlConnection : Component
    {
        private string connectionString = "";
        private NpgsqlConnection inner;
        internal NpgsqlTransaction Transaction;

        public PgSqlConnection() { }
        public PgSqlConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public string Password { get; set; }

        public string UserId { get { return Value("user id") ?? Value("user") ?? Value("username"); } }

        public ConnectionState State
        {
            get { lock (this) return inner == null ? ConnectionState.Closed : inner.State; }
        }

        private string Value(string key)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return part.Substring(i + 1).Trim();
            }
            return null;
        }

        /// <summary>Devart's keywords as Npgsql names them; others are left out.</summary>
        private string NpgsqlConnectionString()
        {
            var builder = new NpgsqlConnectionStringBuilder();
            foreach (string part in connectionString.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i <= 0) continue;
                string key = part.Substring(0, i).Trim().ToLowerInvariant(), value = part.Substring(i + 1).Trim();
                // Only these keywords are passed to Npgsql, and any other is silently dropped in
                // this stub, whereas Devart applies the rest of its connection-string keywords.
                switch (key)
                {
                    case "host": case "server": builder.Host = value; break;
                    case "port": builder.Port = int.Parse(value); break;
                    case "database": builder.Database = value; break;
                    case "user id": case "user": case "username": case "userid": builder.Username = value; break;
                    case "password": builder.Password = value; break;
                    case "pooling": builder.Pooling = bool.Parse(value); break;
                    case "connection timeout": builder.Timeout = int.Parse(value); break;
                }
            }
            if (!string.IsNullOrEmpty(Password)) builder.Password = Password;
            return builder.ConnectionString;
        }

        public void Open()
        {
            lock (this)
            {
                if (inner != null && inner.State == ConnectionState.Open) return;
                if (inner != null) inner.Dispose();
                inner = new NpgsqlConnection(NpgsqlConnectionString());
                // Only PostgresException, a server error, is wrapped as PgSqlException here and in
                // PgSqlCommand.Run; a network or timeout failure escapes as an Npgsql exception,
                // whereas Devart reports such failures as PgSqlException too.
                try { inner.Open(); }
                catch (PostgresException e) { inner = null; throw new PgSqlException(e); }
            }
        }

        public void Close()
        {
            lock (this)
            {
                Transaction = null;
                if (inner != null) inner.Dispose();
                inner = null;
            }
        }

        public PgSqlTransaction BeginTransaction()
        {
            Transaction = Inner.BeginTransaction();
            return new PgSqlTransaction(this, Transaction);
        }

        internal NpgsqlConnection Inner
        {
            get
            {
                lock (this)
                {
                    if (inner == null || inner.State != ConnectionState.Open)
                        throw new InvalidOperationException("Connection must be opened.");
                    return inner;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            connectionString = "";
            base.Dispose(disposing);
        }
    }

    public class PgSqlTransaction
    {
        private readonly PgSqlConnection connection;
        private readonly NpgsqlTransaction inner;

        internal PgSqlTransaction(PgSqlConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        public void Commit() { Run(inner.Commit); }
        public void Rollback() { Run(inner.Rollback); }

        private void Run(Action action)
        {
            try { action(); }
            catch (PostgresException e) { throw new PgSqlException(e); }
            finally { if (connection.Transaction == inner) connection.Transaction = null; }
        }
    }

    public class PgSqlException : DbException
    {
        public PgSqlException(PostgresException e) : base(e.MessageText, e) { }
    }

    public class PgSqlParameter
    {
        public string ParameterName { get; set; }
        public PgSqlType PgSqlType { get; set; }
        public object Value { get; set; }

        /// <summary>The value converted to the CLR type of its PgSqlType, as Devart does.</summary>
        internal NpgsqlParameter ToNpgsql()
        {
            var p = new NpgsqlParameter(ParameterName, DbType(PgSqlType));
            object v = Value;
            if (v == null || v is DBNull) p.Value = DBNull.Value;
            else
                switch (PgSqlType)
                {
                    case PgSqlType.Int: case PgSqlType.Integer: p.Value = Convert.ToInt32(v); break;
                    case PgSqlType.VarChar: p.Value = Convert.ToString(v); break;
                    case PgSqlType.Date: p.Value = Convert.ToDateTime(v).Date; break;
                    case PgSqlType.TimeStamp: p.Value = Convert.ToDateTime(v); break;
                    case PgSqlType.Boolean: p.Value = Convert.ToBoolean(v); break;
                }
            return p;
        }

        private static NpgsqlDbType DbType(PgSqlType t)
        {
            switch (t)
            {
                case PgSqlType.VarChar: return NpgsqlDbType.Varchar;
                case PgSqlType.Date: return NpgsqlDbType.Date;
                case PgSqlType.TimeStamp: return NpgsqlDbType.Timestamp;
                case PgSqlType.Boolean: return NpgsqlDbType.Boolean;
                default: return NpgsqlDbType.Integer;
            }
        }
    }

    public class PgSqlParameterCollection : List<PgSqlParameter>
    {
        public PgSqlParameter Add(string name, PgSqlType type)
        {
            var p = new PgSqlParameter { ParameterName = name, PgSqlType = type };
            Add(p);
            return p;
        }
    }

    /// <summary>A command with Devart's ":name" placeholders; it joins the connection's open transaction.</summary>
    public class PgSqlCommand : Component
    {
        private static readonly Regex Placeholder = new Regex(@"(?<![:\w]):([A-Za-z_]\w*)");

        public PgSqlCommand() { Parameters = new PgSqlParameterCollection(); }
        public PgSqlCommand(string sql, PgSqlConnection connection) : this()
        {
            CommandText = sql;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public PgSqlConnection Connection { get; set; }
        public PgSqlParameterCollection Parameters { get; private set; }
        public int CommandTimeout { get; set; } = 30;

        internal NpgsqlCommand ToNpgsql()
        {
            var cmd = new NpgsqlCommand(Placeholder.Replace(CommandText, "@$1"), Connection.Inner, Connection.Transaction);
            cmd.CommandTimeout = CommandTimeout;
            foreach (PgSqlParameter p in Parameters) cmd.Parameters.Add(p.ToNpgsql());
            return cmd;
        }

        /// <summary>Runs one command at a time on the connection, also when another thread uses it.</summary>
        internal T Run<T>(Func<T> action)
        {
            lock (Connection)
            {
                try { return action(); }
                catch (PostgresException e) { throw new PgSqlException(e); }
            }
        }

        public int ExecuteNonQuery()
        {
            return Run(() => { using (var cmd = ToNpgsql()) return cmd.ExecuteNonQuery(); });
        }

        public object ExecuteScalar()
        {
            return Run(() => { using (var cmd = ToNpgsql()) return cmd.ExecuteScalar(); });
        }

        /// <summary>Reads the whole result at once, so an open reader never blocks the connection.</summary>
        public PgSqlDataReader ExecuteReader()
        {
            // Unlike Devart's reader, which streams rows from the server as Read advances, this
            // one fetches the whole result first, so a large result is held in memory and errors
            // surface here rather than during Read.
            var table = new DataTable();
            Run(() => { using (var cmd = ToNpgsql()) return new NpgsqlDataAdapter(cmd).Fill(table); });
            return new PgSqlDataReader(table);
        }
    }

    public class PgSqlDataAdapter : Component
    {
        public PgSqlDataAdapter() { }
        public PgSqlDataAdapter(PgSqlCommand command) { SelectCommand = command; }
        public PgSqlDataAdapter(string sql, PgSqlConnection connection) { SelectCommand = new PgSqlCommand(sql, connection); }

        public PgSqlCommand SelectCommand { get; set; }

        public int Fill(DataTable table) { return Fill(a => a.Fill(table)); }

        public int Fill(DataSet dataSet) { return Fill(a => a.Fill(dataSet)); }

        /// <summary>As DbDataAdapter does: a closed connection is opened for the fill and closed again.</summary>
        private int Fill(Func<NpgsqlDataAdapter, int> fill)
        {
            PgSqlConnection connection = SelectCommand.Connection;
            bool open = connection.State != ConnectionState.Open;
            if (open) connection.Open();
            try { return SelectCommand.Run(() => { using (var cmd = SelectCommand.ToNpgsql()) return fill(new NpgsqlDataAdapter(cmd)); }); }
            finally { if (open) connection.Close(); }
        }
    }

    /// <summary>A reader over a result already read whole.</summary>
    public class PgSqlDataReader : DbDataReader
    {
        private readonly DataTableReader inner;

        internal PgSqlDataReader(DataTable table) { inner = table.CreateDataReader(); }

        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        /// <summary>
        /// Always -1 in this stub, whereas Devart's reader reports the number of rows changed by an
        /// INSERT, UPDATE or DELETE.
        /// </summary>
        public override int RecordsAffected { get { return -1; } }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(inner.GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(inner.GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(inner.GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(inner.GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(inner.GetValue(ordinal)); }
        public override System.Collections.IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(inner.GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(inner.GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(inner.GetValue(ordinal)); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }
    }
}
