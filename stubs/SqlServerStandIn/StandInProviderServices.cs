// Stand-in for SQL Server, which cannot be had here: the EF provider that the App.config names for
// the invariant "System.Data.SQLite.EF6". It hands every command to the SQLite provider
// (System.Data.SQLite.EF6) and answers what that provider cannot take: a stored procedure's output
// parameters, which GetTraceSequence hands its sequence number back in.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.Data.SqlClient;
using System.Linq;

namespace SqlServerStandIn
{
    public sealed class StandInProviderServices : DbProviderServices
    {
        public static readonly StandInProviderServices Instance = new StandInProviderServices();

        private static readonly DbProviderServices Sqlite =
            (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return Sqlite.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Sqlite.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var call = commandTree as DbFunctionCommandTree;
            if (call != null && call.EdmFunction.Parameters.Any(p => p.Mode != ParameterMode.In))
            {
                return CreateCommandDefinition(new ProcedureCommand(call.EdmFunction));
            }
            return Sqlite.CreateCommandDefinition(providerManifest, commandTree);
        }

        /// <summary>
        /// A procedure call with output parameters. Its parameters accept any direction; on execution
        /// the input values run the function's CommandText on SQLite, and the columns of the first
        /// row that it returns fill the output parameters of the same name.
        /// </summary>
        private sealed class ProcedureCommand : DbCommand, ICloneable
        {
            private readonly SqlParameterCollection _parameters = new SqlCommand().Parameters;

            public ProcedureCommand(EdmFunction function)
            {
                CommandText = function.CommandTextAttribute;
                foreach (var p in function.Parameters)
                {
                    _parameters.Add(new SqlParameter(p.Name, null)
                    {
                        Direction = p.Mode == ParameterMode.In ? ParameterDirection.Input
                            : p.Mode == ParameterMode.Out ? ParameterDirection.Output : ParameterDirection.InputOutput
                    });
                }
            }

            private ProcedureCommand(string commandText, SqlParameterCollection parameters)
            {
                CommandText = commandText;
                foreach (SqlParameter p in parameters)
                {
                    _parameters.Add(new SqlParameter(p.ParameterName, p.Value) { Direction = p.Direction });
                }
            }

            public object Clone()
            {
                return new ProcedureCommand(CommandText, _parameters);
            }

            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override bool DesignTimeVisible { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            protected override DbConnection DbConnection { get; set; }
            protected override DbTransaction DbTransaction { get; set; }
            protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

            protected override DbParameter CreateDbParameter()
            {
                return new SqlParameter();
            }

            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
            {
                using (var command = new SQLiteCommand(CommandText, (SQLiteConnection)DbConnection, (SQLiteTransaction)DbTransaction))
                {
                    foreach (SqlParameter p in _parameters)
                    {
                        if (p.Direction != ParameterDirection.Output)
                        {
                            // The function's CommandText runs on SQLite with every parameter that
                            // is not output-only, whereas a real SQL Server procedure call runs on
                            // the server.
                            command.Parameters.AddWithValue(p.ParameterName, p.Value);
                        }
                    }
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            foreach (SqlParameter p in _parameters)
                            {
                                if (p.Direction != ParameterDirection.Input)
                                {
                                    // An output whose column is absent from the row makes the
                                    // reader's indexer throw; with no row at all the outputs keep
                                    // their values.
                                    p.Value = reader[p.ParameterName];
                                }
                            }
                        }
                    }
                }
                // Always an empty reader, unlike SqlCommand, which returns the rows of the call.
                return new DataTable().CreateDataReader();
            }

            public override int ExecuteNonQuery()
            {
                ExecuteDbDataReader(CommandBehavior.Default).Dispose();
                // A fixed 1, where SqlCommand reports the affected-row count (-1 for a procedure
                // call).
                return 1;
            }

            public override object ExecuteScalar()
            {
                ExecuteDbDataReader(CommandBehavior.Default).Dispose();
                // Always null, unlike SqlCommand, which returns the first column of the first row.
                return null;
            }

            public override void Prepare()
            {
            }

            /// <summary>
            /// Does nothing, whereas SqlCommand tries to stop a running command.
            /// </summary>
            public override void Cancel()
            {
            }
        }
    }
}
