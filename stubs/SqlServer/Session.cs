// Stand-in for Microsoft SQL Server (stubs/SqlServer): one client connection. Answers PRELOGIN (no encryption),
// LOGIN7 (logs in to MariaDB as the same user), then runs SQLBatch, RPC (sp_executesql and stored procedures by
// name) and TransactionManager requests on that MariaDB connection, and sends results back as typed TDS tokens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace DPMS.Stubs.SqlServer
{
    sealed class RpcParam
    {
        public string Name;
        public bool IsOutput;
        public TdsType Type;
        public object Value;
        public int Ordinal;
    }

    sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    sealed class Session
    {
        const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
        const int CmdSelect = 0xC1;

        readonly TcpClient _client;
        readonly Settings _settings;
        readonly Stream _s;
        readonly int _id;
        int _packetSize = 4096;
        MySqlConnection _db;
        string _loginDb = "", _database = "", _user = "";
        bool _noCount, _fmtOnly, _inTx;
        long _txId, _txCounter;
        readonly HashSet<string> _savepoints = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Translator _tr = new Translator();

        public Session(TcpClient client, Settings settings, int id)
        {
            _client = client; _settings = settings; _id = id;
            _client.NoDelay = true;
            _s = client.GetStream();
        }

        void Log(string s) { if (_settings.LogStatements) Program.Log($"[{_id}] {s}"); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = TdsPackets.Read(_s);
                    if (msg == null) break;
                    if (msg.ResetConnection) ResetSession();
                    switch (msg.Type)
                    {
                        case TdsPackets.PreLogin: PreLogin(); break;
                        case TdsPackets.Login7: if (!Login(msg.Data)) return; break;
                        case TdsPackets.SqlBatch: Batch(msg.Data); break;
                        case TdsPackets.Rpc: Rpc(msg.Data); break;
                        case TdsPackets.TransactionManager: TransactionManager(msg.Data); break;
                        case TdsPackets.Attention:
                        {
                            var w = new TdsWriter(); w.Done(TokDone, DoneAttn, 0, 0); Send(w); break;
                        }
                        default:
                        {
                            var w = new TdsWriter(); w.Error(50000, 16, $"TDS message type {msg.Type} is not supported by the stand-in."); w.Done(TokDone, DoneError, 0, 0); Send(w); break;
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Program.Log($"[{_id}] session ended: {ex}"); }
            finally
            {
                try { _db?.Dispose(); } catch (Exception) { }
                _client.Close();
            }
        }

        static readonly bool Dump = Environment.GetEnvironmentVariable("SQLSTUB_DUMP") == "1";

        void Send(TdsWriter w)
        {
            if (Dump) Log("reply " + BitConverter.ToString(w.ToArray()));
            TdsPackets.Write(_s, TdsPackets.Reply, w.ToArray(), _packetSize);
        }

        // ---------------------------------------------------------------- login

        void PreLogin()
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS (off)
            var opts = new List<(byte token, byte[] data)>
            {
                (0, new byte[] { 11, 0, 0x1B, 0x59, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            var ms = new MemoryStream();
            int offset = opts.Count * 5 + 1;
            foreach (var (token, data) in opts)
            {
                ms.WriteByte(token); ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length);
                offset += data.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var (_, data) in opts) ms.Write(data, 0, data.Length);
            TdsPackets.Write(_s, TdsPackets.Reply, ms.ToArray(), _packetSize);
        }

        static string LoginString(byte[] d, int at)
        {
            int ib = BitConverter.ToUInt16(d, at), cch = BitConverter.ToUInt16(d, at + 2);
            return cch == 0 ? "" : Encoding.Unicode.GetString(d, ib, cch * 2);
        }

        bool Login(byte[] d)
        {
            int requested = BitConverter.ToInt32(d, 8);
            if (requested >= 512 && requested <= 32767) _packetSize = requested;
            _user = LoginString(d, 40);
            int ibPwd = BitConverter.ToUInt16(d, 44), cchPwd = BitConverter.ToUInt16(d, 46);
            var pwd = new byte[cchPwd * 2];
            for (int i = 0; i < pwd.Length; i++)
            {
                int b = d[ibPwd + i] ^ 0xA5;
                pwd[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
            }
            string password = Encoding.Unicode.GetString(pwd);
            _loginDb = _database = LoginString(d, 68);
            int cbSspi = BitConverter.ToUInt16(d, 80);

            var w = new TdsWriter();
            try
            {
                if (cbSspi > 0 || _user.Length == 0) throw new SqlError(18456, "Login failed. The stand-in accepts only SQL Server authentication (User ID and Password).");
                var csb = new MySqlConnectionStringBuilder(_settings.MariaDb)
                {
                    UserID = _user, Password = password,
                    Database = _database.Equals("master", StringComparison.OrdinalIgnoreCase) ? "" : _database,
                    AllowUserVariables = true, ConvertZeroDateTime = true, DefaultCommandTimeout = 600,
                    CharacterSet = "utf8mb4", IgnoreCommandTransaction = true,
                    // One MariaDB connection per client session, closed with it: the clients pool their own.
                    Pooling = false,
                };
                _db = new MySqlConnection(csb.ConnectionString);
                try { _db.Open(); }
                catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.UnknownDatabase)
                {
                    throw new SqlError(4060, $"Cannot open database \"{_database}\" requested by the login. The login failed.");
                }
                catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.AccessDenied || ex.ErrorCode == MySqlErrorCode.DatabaseAccessDenied)
                {
                    throw new SqlError(18456, $"Login failed for user '{_user}'.");
                }
                Exec("SET SESSION sql_mode = 'NO_ENGINE_SUBSTITUTION'");
                Exec("SET SESSION TRANSACTION ISOLATION LEVEL READ COMMITTED");
                Exec("SET SESSION wait_timeout = 31536000"); // a pooled SQL Server connection may idle for long
            }
            catch (Exception ex)
            {
                int number = ex is SqlError se ? se.Number : 18456;
                string text = ex is SqlError ? ex.Message : $"Login failed for user '{_user}'. {ex.Message}";
                Log($"login failed: {text}");
                w.Error(number, 14, text);
                w.Done(TokDone, DoneError, 0, 0);
                Send(w);
                return false;
            }
            Log($"login {_user} database '{_database}'");
            if (_database.Length > 0)
            {
                w.EnvChange(1, _database, "master");
                w.Error(5701, 0, $"Changed database context to '{_database}'.", info: true);
            }
            w.EnvChangeBytes(7, TdsType.DefaultCollation, null);
            w.EnvChange(2, "us_english", "");
            w.Error(5703, 0, "Changed language setting to us_english.", info: true);
            w.Token(0xAD, t =>
            {
                t.Byte(1);
                t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
                t.BVarChar("Microsoft SQL Server");
                t.Bytes(new byte[] { 11, 0, 0x1B, 0x59 }); // 11.0.7001
            });
            w.EnvChange(4, _packetSize.ToString(), "4096");
            w.Done(TokDone, 0, 0, 0);
            Send(w);
            return true;
        }

        void ResetSession()
        {
            // sp_reset_connection: a pooled connection is handed to a new user.
            if (_db == null) return;
            try
            {
                if (_inTx) { Exec("ROLLBACK"); _inTx = false; }
                if (!string.Equals(_database, _loginDb, StringComparison.OrdinalIgnoreCase) && _loginDb.Length > 0) { Exec("USE `" + _loginDb + "`"); _database = _loginDb; }
                Exec("SET SESSION TRANSACTION ISOLATION LEVEL READ COMMITTED");
                Exec("SET SESSION wait_timeout = 31536000"); // a pooled SQL Server connection may idle for long
            }
            catch (Exception ex) { Log("reset failed: " + ex.Message); }
            _noCount = _fmtOnly = false;
            _savepoints.Clear();
        }

        void Exec(string sql)
        {
            using var cmd = new MySqlCommand(sql, _db);
            cmd.ExecuteNonQuery();
        }

        // ---------------------------------------------------------------- requests

        void Batch(byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
            var w = new TdsWriter();
            var done = new DoneTracker();
            _tr.OutputParams.Clear();
            _tr.BitColumns.Clear();
            try
            {
                // A batch that is only a procedure's name runs that procedure with no parameters.
                string bare = sql.Trim().TrimEnd(';');
                if (Regex.IsMatch(bare, @"^(\[?\w+\]?\.)*\[?\w+\]?$") && ProcedureExists(NormalizeProcName(bare)))
                    Procedure(bare, new List<RpcParam>(), w);
                else
                    RunStatements(sql, null, w, TokDone, done);
            }
            catch (Exception ex) { WriteError(w, ex); done.Last = w.Length; w.Done(TokDone, DoneError, 0, 0); }
            Finish(w, done);
            Send(w);
        }

        bool ProcedureExists(string name)
        {
            using var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE'", _db);
            cmd.Parameters.AddWithValue("@n", name);
            return System.Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }

        sealed class DoneTracker { public int Last = -1; }

        /// <summary>The last DONE of a batch says no more results follow; a batch without one gets a plain DONE.</summary>
        static void Finish(TdsWriter w, DoneTracker done)
        {
            if (done.Last >= 0) w.ClearDoneMore(done.Last);
            else w.Done(TokDone, 0, 0, 0);
        }

        void Rpc(byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            var w = new TdsWriter();
            while (!r.AtEnd)
            {
                int nameLen = r.UShort();
                string procName = null; int procId = 0;
                if (nameLen == 0xFFFF) procId = r.UShort(); else procName = r.UnicodeChars(nameLen);
                r.UShort(); // option flags
                var ps = new List<RpcParam>();
                bool more = false;
                while (!r.AtEnd)
                {
                    byte b = r.Peek();
                    if (b == 0x80 || b == 0xFF || b == 0xFE) { r.Byte(); more = !r.AtEnd; break; }
                    var p = new RpcParam { Name = r.BVarChar(), Ordinal = ps.Count };
                    p.IsOutput = (r.Byte() & 0x01) != 0;
                    p.Type = TdsType.Read(r);
                    p.Value = p.Type.ReadValue(r);
                    ps.Add(p);
                }
                var start = w.Length;
                try
                {
                    if (procId == 10 || string.Equals(procName, "sp_executesql", StringComparison.OrdinalIgnoreCase)) ExecuteSql(ps, w);
                    else if (procName != null) Procedure(procName, ps, w);
                    else throw new SqlError(2812, $"System procedure {procId} is not supported by the stand-in.");
                    w.Done(TokDoneProc, more ? DoneMore : 0, 0xE0, 0);
                }
                catch (Exception ex)
                {
                    WriteError(w, ex);
                    w.Done(TokDoneProc, DoneError | (more ? DoneMore : 0), 0xE0, 0);
                }
            }
            Send(w);
        }

        void ExecuteSql(List<RpcParam> ps, TdsWriter w)
        {
            string sql = ps.Count > 0 ? ps[0].Value as string ?? "" : "";
            var user = ps.Skip(2).ToList();
            _tr.OutputParams.Clear();
            _tr.BitColumns.Clear();
            var inputs = new List<MySqlParameter>();
            foreach (var p in user)
            {
                string name = p.Name.StartsWith("@") ? p.Name : "@" + p.Name;
                if (p.IsOutput)
                {
                    _tr.OutputParams.Add(name);
                    using var set = new MySqlCommand($"SET {Translator.OutVar(name)} = @v", _db);
                    set.Parameters.AddWithValue("@v", ToDb(p.Value));
                    set.ExecuteNonQuery();
                }
                else inputs.Add(new MySqlParameter(name, ToDb(p.Value)));
            }
            var done = new DoneTracker();
            try { RunStatements(sql, inputs, w, TokDoneInProc, done); }
            finally { _tr.OutputParams.Clear(); }
            w.ReturnStatus(0);
            var outs = user.Where(p => p.IsOutput).ToList();
            if (outs.Count > 0)
            {
                var values = SelectVariables(outs.Select(p => Translator.OutVar(p.Name)).ToList());
                for (int i = 0; i < outs.Count; i++) w.ReturnValue(outs[i], values[i]);
            }
        }

        object[] SelectVariables(List<string> vars)
        {
            using var cmd = new MySqlCommand("SELECT " + string.Join(", ", vars), _db);
            using var rd = cmd.ExecuteReader();
            rd.Read();
            var vals = new object[vars.Count];
            for (int i = 0; i < vals.Length; i++) vals[i] = rd.GetValue(i);
            return vals;
        }

        static object ToDb(object v) => v ?? DBNull.Value;

        static string NormalizeProcName(string name)
        {
            var parts = Translator.Tokenize(name).Where(t => t.Kind == K.Word || t.Kind == K.Ident).Select(t => t.Text).ToList();
            return parts.Count == 0 ? name : parts[parts.Count - 1];
        }

        void Procedure(string procName, List<RpcParam> ps, TdsWriter w)
        {
            string name = NormalizeProcName(procName);
            var procParams = new List<(string name, string mode)>();
            if (!ProcedureExists(name)) throw new SqlError(2812, $"Could not find stored procedure '{procName}'.");
            using (var cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", _db))
            {
                cmd.Parameters.AddWithValue("@n", name);
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) procParams.Add((rd.GetString(0), rd.GetString(1)));
            }

            static string Bare(string n) => n.TrimStart('@');
            RpcParam Match(string procParam) =>
                ps.FirstOrDefault(p => string.Equals(Bare(p.Name), procParam, StringComparison.OrdinalIgnoreCase))
                ?? ps.FirstOrDefault(p => string.Equals("p_" + Bare(p.Name), procParam, StringComparison.OrdinalIgnoreCase));
            foreach (var p in ps.Where(p => p.Name.Length > 0))
                if (!procParams.Any(pp => Match(pp.name) == p))
                    throw new SqlError(8145, $"{p.Name} is not a parameter for procedure {name}.");

            var args = new List<string>();
            var inputs = new List<MySqlParameter>();
            var outs = new List<(RpcParam client, string variable, string procParam)>();
            for (int i = 0; i < procParams.Count; i++)
            {
                var (pname, mode) = procParams[i];
                var client = Match(pname) ?? (i < ps.Count && ps[i].Name.Length == 0 ? ps[i] : null);
                if (mode == "IN")
                {
                    if (client == null) args.Add("NULL");
                    else { args.Add("@__p" + i); inputs.Add(new MySqlParameter("@__p" + i, ToDb(client.Value))); }
                }
                else
                {
                    string variable = "@__o_" + pname;
                    using (var set = new MySqlCommand($"SET {variable} = @v", _db))
                    {
                        set.Parameters.AddWithValue("@v", mode == "INOUT" && client != null ? ToDb(client.Value) : DBNull.Value);
                        set.ExecuteNonQuery();
                    }
                    args.Add(variable);
                    outs.Add((client, variable, pname));
                }
            }
            string call = $"CALL `{name}`({string.Join(", ", args)})";
            var done = new DoneTracker();
            Execute(call, inputs, w, TokDoneInProc, done, 0xE0);

            var values = outs.Count > 0 ? SelectVariables(outs.Select(o => o.variable).ToList()) : new object[0];
            int status = 0;
            for (int i = 0; i < outs.Count; i++)
                if (outs[i].procParam.Equals("RETURN_VALUE", StringComparison.OrdinalIgnoreCase) || outs[i].procParam.Equals("ReturnValue", StringComparison.OrdinalIgnoreCase))
                    status = values[i] is DBNull ? 0 : System.Convert.ToInt32(values[i]);
            w.ReturnStatus(status);
            foreach (var p in ps.Where(p => p.IsOutput))
            {
                int k = outs.FindIndex(o => o.client == p);
                w.ReturnValue(p, k >= 0 ? values[k] : DBNull.Value);
            }
        }

        void TransactionManager(byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            int type = r.UShort();
            var w = new TdsWriter();
            try
            {
                switch (type)
                {
                    case 5: // begin
                    {
                        byte iso = r.Byte();
                        string name = r.AtEnd ? "" : r.BVarChar();
                        Begin(iso, w);
                        break;
                    }
                    case 7: // commit
                    case 8: // rollback
                    {
                        string name = r.AtEnd ? "" : r.BVarChar();
                        byte flags = r.AtEnd ? (byte)0 : r.Byte();
                        if (type == 8 && name.Length > 0 && _savepoints.Contains(name))
                        {
                            Exec($"ROLLBACK TO SAVEPOINT `{name}`");
                        }
                        else End(type == 7, w);
                        if ((flags & 1) != 0)
                        {
                            byte iso = r.Byte();
                            Begin(iso, w);
                        }
                        break;
                    }
                    case 9: // save
                    {
                        string name = r.BVarChar();
                        Exec($"SAVEPOINT `{name}`");
                        _savepoints.Add(name);
                        break;
                    }
                    default:
                        throw new SqlError(8501, "Distributed transactions are not supported by the stand-in.");
                }
                w.Done(TokDone, 0, 0, 0);
            }
            catch (Exception ex)
            {
                WriteError(w, ex);
                w.Done(TokDone, DoneError, 0, 0);
            }
            Send(w);
        }

        void Begin(byte iso, TdsWriter w)
        {
            string level = iso switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", 5 => "REPEATABLE READ", _ => null };
            if (level != null) Exec("SET TRANSACTION ISOLATION LEVEL " + level);
            Exec("START TRANSACTION");
            _inTx = true;
            _txId = ++_txCounter | ((long)_id << 32);
            w.EnvChangeBytes(8, BitConverter.GetBytes(_txId), null);
            Log("begin transaction" + (level != null ? " " + level : ""));
        }

        void End(bool commit, TdsWriter w)
        {
            if (!_inTx) throw new SqlError(commit ? 3902 : 3903, commit
                ? "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION."
                : "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Exec(commit ? "COMMIT" : "ROLLBACK");
            _inTx = false;
            _savepoints.Clear();
            w.EnvChangeBytes(commit ? (byte)9 : (byte)10, null, BitConverter.GetBytes(_txId));
            Log(commit ? "commit" : "rollback");
        }

        // ---------------------------------------------------------------- statements

        static readonly HashSet<string> IgnoredSetOptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ANSI_NULLS", "ANSI_PADDING", "ANSI_WARNINGS", "ANSI_NULL_DFLT_ON", "ANSI_NULL_DFLT_OFF", "ARITHABORT", "ARITHIGNORE",
            "QUOTED_IDENTIFIER", "CONCAT_NULL_YIELDS_NULL", "NUMERIC_ROUNDABORT", "TEXTSIZE", "LOCK_TIMEOUT", "DATEFORMAT",
            "DATEFIRST", "LANGUAGE", "IDENTITY_INSERT", "XACT_ABORT", "DEADLOCK_PRIORITY", "IMPLICIT_TRANSACTIONS",
            "CURSOR_CLOSE_ON_COMMIT", "NO_BROWSETABLE", "STATISTICS", "SHOWPLAN_ALL", "SHOWPLAN_TEXT", "SHOWPLAN_XML",
            "CONTEXT_INFO", "ROWCOUNT", "ANSI_DEFAULTS", "FORCEPLAN", "QUERY_GOVERNOR_COST_LIMIT", "PARSEONLY",
        };

        void RunStatements(string sql, List<MySqlParameter> inputs, TdsWriter w, byte doneToken, DoneTracker done)
        {
            foreach (var stmt in Translator.Split(sql))
            {
                if (stmt[0].Raw) { Execute(stmt[0].Text, inputs, w, doneToken, done, 0); continue; }
                var words = stmt.Where(t => t.Kind != K.Space).ToList();
                string first = words[0].Kind == K.Word ? words[0].Text.ToUpperInvariant() : "";
                string second = words.Count > 1 && words[1].Kind == K.Word ? words[1].Text.ToUpperInvariant() : "";

                if (first == "SET" && words.Count > 1 && words[1].Kind == K.Word && second != "TRANSACTION")
                {
                    bool on = words.Count > 2 && words[words.Count - 1].Is("ON");
                    if (second == "NOCOUNT") { _noCount = on; continue; }
                    if (second == "FMTONLY") { _fmtOnly = on; continue; }
                    if (IgnoredSetOptions.Contains(second)) continue;
                }
                if (first == "SET" && second == "TRANSACTION" && words.Any(t => t.Is("SNAPSHOT")))
                {
                    Execute("SET TRANSACTION ISOLATION LEVEL REPEATABLE READ", inputs, w, doneToken, done, 0, counted: false);
                    continue;
                }
                if ((first == "BEGIN" && (second == "TRAN" || second == "TRANSACTION")) || (first == "COMMIT" || first == "ROLLBACK") && !words.Skip(1).Any(t => t.Is("SAVEPOINT")))
                {
                    string txName = words.Count > 2 ? words[2].Text : "";
                    if (first == "BEGIN") Begin(0, w);
                    else if (first == "ROLLBACK" && txName.Length > 0 && _savepoints.Contains(txName)) Exec($"ROLLBACK TO SAVEPOINT `{txName}`");
                    else End(first == "COMMIT", w);
                    continue;
                }
                if (first == "SAVE" && (second == "TRAN" || second == "TRANSACTION") && words.Count > 2)
                {
                    Exec($"SAVEPOINT `{words[2].Text}`"); _savepoints.Add(words[2].Text); continue;
                }
                if (first == "USE" && words.Count > 1)
                {
                    string db = words[1].Text;
                    Exec($"USE `{db}`");
                    w.EnvChange(1, db, _database);
                    _database = db;
                    continue;
                }
                if (_fmtOnly && first != "SELECT") continue;

                string text = first == "IF" ? _tr.TranslateIf(stmt) ?? _tr.Translate(stmt) : _tr.Translate(stmt);
                int curCmd = first switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, "SELECT" => CmdSelect, _ => 0 };
                Execute(text, inputs, w, doneToken, done, curCmd);
            }
        }

        void Execute(string text, List<MySqlParameter> inputs, TdsWriter w, byte doneToken, DoneTracker done, int curCmd, bool counted = true)
        {
            Log(text);
            using var cmd = new MySqlCommand(text, _db);
            if (inputs != null) foreach (var p in inputs) cmd.Parameters.Add(p.Clone());
            bool hadResults = false;
            long lastRows = 0;
            try
            {
                using var rd = cmd.ExecuteReader();
                do
                {
                    if (rd.FieldCount > 0)
                    {
                        hadResults = true;
                        lastRows = WriteResult(rd, w);
                        done.Last = w.Length;
                        w.Done(doneToken, DoneMore | DoneCount, CmdSelect, lastRows);
                    }
                } while (rd.NextResult());
                rd.Close();
                if (!hadResults)
                {
                    lastRows = Math.Max(0, rd.RecordsAffected);
                    done.Last = w.Length;
                    w.Done(doneToken, DoneMore | (_noCount || !counted ? 0 : DoneCount), curCmd == CmdSelect ? 0 : curCmd, lastRows);
                }
            }
            catch (MySqlException ex)
            {
                Log("error: " + ex.Message);
                throw;
            }
            _tr.RowCount = lastRows;
        }

        static readonly DateTime MinDateTime = new DateTime(1753, 1, 1);

        long WriteResult(MySqlDataReader rd, TdsWriter w)
        {
            var schema = rd.GetColumnSchema();
            int n = rd.FieldCount;
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var vals = new object[n];
                for (int i = 0; i < n; i++)
                {
                    try { vals[i] = rd.GetValue(i); }
                    catch (Exception) { vals[i] = rd.IsDBNull(i) ? DBNull.Value : (object)rd.GetString(i); }
                    // SQL Server's datetime starts in 1753 (the client refuses earlier days); MariaDB's zero date means "none"
                    if (vals[i] is DateTime d && d < MinDateTime) vals[i] = DBNull.Value;
                }
                if (!_fmtOnly) rows.Add(vals);
            }
            var types = new TdsType[n];
            w.Byte(0x81);
            w.UShort(n);
            for (int i = 0; i < n; i++)
            {
                var c = schema[i];
                types[i] = _tr.BitColumns.Contains(c.ColumnName ?? "") ? TdsType.Of(TdsType.BitN, 1) : ColumnType(c, rows, i);
                bool nullable = (c.AllowDBNull ?? true) || rows.Any(r => r[i] is DBNull || r[i] == null);
                // Like SQL Server, a NOT NULL column of a fixed-size type goes out as the fixed type (the client
                // reads a non-nullable INTN & co. as fixed-length).
                if (!nullable) types[i] = FixedType(types[i]);
                int flags = nullable ? 0x01 : 0;
                if (c.IsAutoIncrement == true) flags |= 0x10;
                if (!string.IsNullOrEmpty(c.BaseTableName)) flags |= 0x08; // updateable
                w.UInt(0);
                w.UShort(flags);
                types[i].Write(w);
                string name = c.ColumnName ?? "";
                if (string.IsNullOrEmpty(c.BaseTableName) && name.IndexOfAny(new[] { '(', ' ', '+', '*', '\'', ',' }) >= 0) name = "";
                if (name.Length > 128) name = name.Substring(0, 128);
                w.BVarChar(name);
            }
            foreach (var row in rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < n; i++) types[i].WriteValue(w, Normalize(row[i], types[i]));
            }
            return rows.Count;
        }

        static TdsType FixedType(TdsType t)
        {
            switch (t.Code)
            {
                case TdsType.IntN: return TdsType.Of(t.MaxLen == 1 ? TdsType.Int1 : t.MaxLen == 2 ? TdsType.Int2 : t.MaxLen == 4 ? TdsType.Int4 : TdsType.Int8);
                case TdsType.BitN: return TdsType.Of(TdsType.Bit);
                case TdsType.FltN: return TdsType.Of(t.MaxLen == 4 ? TdsType.Flt4 : TdsType.Flt8);
                case TdsType.DateTimN: return TdsType.Of(TdsType.DateTime);
                case TdsType.MoneyN: return TdsType.Of(TdsType.Money);
                default: return t;
            }
        }

        static object Normalize(object v, TdsType t)
        {
            if (v == null || v is DBNull) return v;
            if (t.Code == TdsType.BitN && v is ulong u) return u != 0;
            if (t.Code == TdsType.IntN && t.MaxLen == 1 && v is sbyte sb) return unchecked((byte)sb);
            return v;
        }

        static bool FitsInt(List<object[]> rows, int i) => rows.All(r => r[i] is DBNull || r[i] == null || (System.Convert.ToDecimal(r[i]) >= int.MinValue && System.Convert.ToDecimal(r[i]) <= int.MaxValue && decimal.Truncate(System.Convert.ToDecimal(r[i])) == System.Convert.ToDecimal(r[i])));

        static TdsType ColumnType(DbColumn c, List<object[]> rows, int i)
        {
            var t = c.DataType ?? typeof(string);
            var provider = (c as MySqlDbColumn)?.ProviderType;
            bool expr = string.IsNullOrEmpty(c.BaseTableName);
            if (provider == MySqlDbType.Bit) return c.ColumnSize == 1 ? TdsType.Of(TdsType.BitN, 1) : TdsType.Of(TdsType.IntN, 8);
            if (t == typeof(bool)) return TdsType.Of(TdsType.BitN, 1);
            if (t == typeof(byte) || t == typeof(sbyte)) return TdsType.Of(TdsType.IntN, 1);
            if (t == typeof(short)) return TdsType.Of(TdsType.IntN, 2);
            if (t == typeof(ushort) || t == typeof(int)) return TdsType.Of(TdsType.IntN, 4);
            if (t == typeof(uint)) return TdsType.Of(TdsType.IntN, 8);
            if (t == typeof(long) || t == typeof(ulong))
                return expr && FitsInt(rows, i) ? TdsType.Of(TdsType.IntN, 4) : TdsType.Of(TdsType.IntN, 8);
            if (t == typeof(decimal))
            {
                int scale = Math.Min(38, c.NumericScale ?? 0);
                int precision = Math.Max(1, Math.Min(38, c.NumericPrecision ?? 18));
                if (expr && scale == 0 && precision < 38 && FitsInt(rows, i)) return TdsType.Of(TdsType.IntN, 4);
                if (precision < scale) precision = scale;
                return TdsType.Of(TdsType.DecimalN, 17, (byte)precision, (byte)scale);
            }
            if (t == typeof(float)) return TdsType.Of(TdsType.FltN, 4);
            if (t == typeof(double)) return TdsType.Of(TdsType.FltN, 8);
            if (t == typeof(DateTime)) return TdsType.Of(TdsType.DateTimN, 8);
            if (t == typeof(DateTimeOffset)) return TdsType.Of(TdsType.DateTimeOffsetN, 0, 0, 7);
            if (t == typeof(TimeSpan)) return TdsType.Of(TdsType.TimeN, 0, 0, 7);
            if (t == typeof(Guid)) return TdsType.Of(TdsType.Guid, 16);
            if (t == typeof(byte[]))
            {
                int size = c.ColumnSize ?? 0;
                int longest = rows.Select(r => (r[i] as byte[])?.Length ?? 0).DefaultIfEmpty(0).Max();
                return size > 0 && size <= 8000 && longest <= size ? TdsType.Of(TdsType.BigVarBin, size) : TdsType.Of(TdsType.BigVarBin, 0xFFFF);
            }
            {
                int size = c.ColumnSize ?? 0;
                int longest = rows.Select(r => r[i] is DBNull ? 0 : (r[i]?.ToString().Length ?? 0)).DefaultIfEmpty(0).Max();
                return size > 0 && size <= 4000 && longest <= size ? TdsType.Of(TdsType.NVarChar, size * 2) : TdsType.Of(TdsType.NVarChar, 0xFFFF);
            }
        }

        // ---------------------------------------------------------------- errors

        static readonly Dictionary<int, int> ErrorNumbers = new Dictionary<int, int>
        {
            { 1062, 2627 }, { 1451, 547 }, { 1452, 547 }, { 1216, 547 }, { 1217, 547 }, { 1146, 208 }, { 1054, 207 },
            { 1064, 102 }, { 1048, 515 }, { 1406, 8152 }, { 1305, 2812 }, { 1213, 1205 }, { 1205, 1222 }, { 1049, 911 },
            { 1644, 50000 }, { 1050, 2714 }, { 1051, 3701 }, { 1264, 8115 }, { 1366, 245 }, { 1292, 241 }, { 1365, 8134 },
        };

        void WriteError(TdsWriter w, Exception ex)
        {
            int number; string text; byte cls = 16;
            switch (ex)
            {
                case SqlError se: number = se.Number; text = se.Message; break;
                case MySqlException me:
                    number = ErrorNumbers.TryGetValue(me.Number, out var n) ? n : 50000;
                    text = me.Message;
                    if (me.Number == 1213 || me.Number == 1205) cls = 13;
                    break;
                default: number = 50000; text = ex.Message; Program.Log($"[{_id}] {ex}"); break;
            }
            Log($"error {number}: {text}");
            w.Error(number, cls, text);
        }
    }
}
