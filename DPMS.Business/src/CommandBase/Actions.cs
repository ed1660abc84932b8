/*
 * Wraps delegates and raw SQL commands in CSLA command objects so they run through the data
 * portal. SimpleFunction and SimpleAction carry a delegate and its argument into
 * DataPortal_Execute, and SimpleFunction also brings back the result. The SimpleTransAction types
 * do the same inside a TransactionScope. SqlCommandPortal carries command text, type, parameters
 * and a requested output kind, runs the command on its own connection, and stores a DataSet, a
 * TARList, a decimal or nothing in Output.
 */
using Csla;
using System;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;
using System.Collections.Generic;

namespace DPMS.Business.CommandBase
{
    [Serializable]
    public class SimpleFunction<M, O> : CommandBase<SimpleFunction<M, O>>
    {
        Func<M, O> GetFunction { get; set; }
        M GetArgs { get; set; }

        O Output { get; set; }


        /// <summary>
        /// Reads Output from the object that DataPortal.Execute hands back, since that object, not
        /// the one built here, holds the result after execution.
        /// </summary>
        public static O Get(Func<M, O> func, M args)
        {
            return DataPortal.Execute(new SimpleFunction<M, O>
            {
                GetFunction = func,
                GetArgs = args
            }).Output;
        }

        protected override void DataPortal_Execute()
        {
            Output = GetFunction(GetArgs);
        }
    }

    [Serializable]
    public class SimpleAction<T> : CommandBase<SimpleAction<T>>
    {
        Action<T> DoAction { get; set; }

        T DoArgs { get; set; }


        /// <summary>
        /// Runs the action with its argument through the data portal; nothing is returned.
        /// </summary>
        public static void Do(Action<T> func, T args)
        {
            DataPortal.Execute(new SimpleAction<T>
            {
                DoAction = func,
                DoArgs = args
            });
        }

        protected override void DataPortal_Execute()
        {
            DoAction(DoArgs);
        }
    }


    [Serializable]
    public class SimpleTransAction : CommandBase<SimpleTransAction>
    {
        Action DoAction { get; set; }


        public static void Do(Action func)
        {
            DataPortal.Execute(new SimpleTransAction
            {
                DoAction = func
            });
        }

        /// <summary>
        /// TransactionScope makes the database work done inside DoAction commit together, or roll
        /// back if it throws.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Execute()
        {
            DoAction();
        }

    }


    [Serializable]
    public class SimpleTransAction<T> : CommandBase<SimpleTransAction<T>>
    {
        Action<T> DoAction { get; set; }

        T DoArgs { get; set; }


        public static void Do(Action<T> func, T args)
        {
            DataPortal.Execute(new SimpleTransAction<T>
            {
                DoAction = func,
                DoArgs = args
            });
        }

        /// <summary>
        /// Same transaction handling as the non-generic version, with an argument passed to the
        /// action.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Execute()
        {
            DoAction(DoArgs);
        }

    }



    [Serializable]
    public class SqlCommandPortal : CommandBase<SqlCommandPortal>
    {
        object _Output;
        public enum PortalOutputType
        {
            DataSet,
            TARList,
            decimalValue,
            None
        }

        PortalOutputType _portalOutputType;

        /// <summary>
        /// The output kind decides how DataPortal_Execute reads the command's result.
        /// </summary>
        public SqlCommandPortal(PortalOutputType portalOutputType, CommandType commandType, string commandText)
        {
            _portalOutputType = portalOutputType;
            _CommandType = commandType;
            CommandText = commandText;
        }

        /// <summary>
        /// Leaves CommandType at StoredProcedure and the output kind at DataSet, the enum's first
        /// value, until the properties are set.
        /// </summary>
        public SqlCommandPortal()
        {

        }

        /// <summary>
        /// Parameters from CommandParameters are added only for stored procedures, so a text
        /// command runs without them. The timeout comes from the general report setting.
        /// </summary>
        protected override void DataPortal_Execute()
        {

            using (var connection = new SqlConnection(DPMS.Business.ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(CommandText, connection) { CommandType = _CommandType, CommandText = CommandText })
                {
                    cmd.CommandTimeout = TConfig.Current.ReportSettings.Report_General_Timeout;

                    switch (_CommandType)
                    {
                        case CommandType.StoredProcedure:
                            foreach (var param in _CommandParameters)
                                cmd.Parameters.AddWithValue(param.Key, param.Value);
                            break;
                    }

                    switch (_portalOutputType)
                    {
                        case PortalOutputType.DataSet:
                            {
                                var ds = new DataSet();
                                new SqlDataAdapter(cmd).Fill(ds);
                                Output = ds;

                            }
                            break;

                        // Each row becomes a TAR in a new TARList; no rows gives an empty list.
                        case PortalOutputType.TARList:
                            {
                                var list = Financial.TARList.NewList();

                                using (var dataReader = new SafeDataReader(cmd.ExecuteReader()))
                                {
                                    if (dataReader.Read())
                                        do
                                            list.Add(new Financial.TAR(dataReader));
                                        while (dataReader.Read());
                                }

                                Output = list;
                            }
                            break;

                        // Takes column 0 of the first row as a decimal; with no rows, Output is 0.
                        case PortalOutputType.decimalValue:
                            {
                                decimal value = new decimal();

                                using (var dataReader = new SafeDataReader(cmd.ExecuteReader()))
                                {
                                    if (dataReader.Read())
                                        value = dataReader.GetDecimal(0);
                                }

                                Output = value;
                            }
                            break;


                        // Output is left unchanged, so it stays null on a fresh object.
                        case PortalOutputType.None:
                            cmd.ExecuteNonQuery();
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Output is read from the returned object, which carries the result set during execution.
        /// </summary>
        public object Execute()
        {
            BeforeServer();
            var result = DataPortal.Execute(this);
            AfterServer();
            return result.Output;
        }

        public object Output { get { return _Output; } set { _Output = value; } }

        public PortalOutputType OutputType { get { return _portalOutputType; } set { _portalOutputType = value; } }

        public string CommandText { get; set; }

        CommandType _CommandType = CommandType.StoredProcedure;

        public CommandType CommandType { get { return _CommandType; } set { _CommandType = value; } }

        /// <summary>
        /// Callers fill this through CommandParameters before Execute; each key is passed to
        /// AddWithValue as the parameter name.
        /// </summary>
        readonly Dictionary<string, object> _CommandParameters = new Dictionary<string, object>();

        public Dictionary<string, object> CommandParameters { get { return _CommandParameters; } }


        void BeforeServer()
        {

        }

        void AfterServer()
        {
            
        }

    }
}
