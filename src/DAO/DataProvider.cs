/*
 * Gives every DAO class one path to SQLite: each call opens its own connection, binds its
 * arguments and closes the connection when done. Before the first command on a given connection
 * string, it runs the schema script embedded in the assembly. Results come back as a changed-row
 * flag, a single value, an existence flag, or a list of objects filled by matching column names to
 * property names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace DAO
{
    // Runs SQL against the SQLite database; parameters are named @0, @1, ... in the order given.
    public class DataProvider
    {
        /// <summary>
        /// Can be reassigned at runtime, as the demo program does; the next command then runs the
        /// schema script against the new database.
        /// </summary>
        public static string ConnectionString = "Data Source=TuyenDung.db";
        /// <summary>
        /// Holds the connection string the schema script was last run on. It starts as null, so the
        /// first command always runs the script.
        /// </summary>
        static string daTaoCSDL;

        static SqliteCommand TaoLenh(string sql, object[] thamSo)
        {
            SqliteConnection ketNoi = new SqliteConnection(ConnectionString);
            ketNoi.Open();
            // The check compares against the current string rather than a one-time flag, so
            // switching from A to B and back to A runs the script on A again. The script must
            // therefore cope with a database that already has its tables.
            if (daTaoCSDL != ConnectionString)
            {
                Stream schema = typeof(DataProvider).Assembly.GetManifestResourceStream("DAO.TuyenDung.sql");
                new SqliteCommand(new StreamReader(schema).ReadToEnd(), ketNoi).ExecuteNonQuery();
                daTaoCSDL = ConnectionString;
            }
            SqliteCommand lenh = new SqliteCommand(sql, ketNoi);
            for (int i = 0; i < thamSo.Length; i++)
            {
                // A null argument is sent as DBNull.Value, which SQLite stores as NULL.
                lenh.Parameters.AddWithValue("@" + i, thamSo[i] ?? DBNull.Value);
            }
            return lenh;
        }

        public static bool ExecuteNonQuery(string sql, params object[] thamSo)
        {
            using (SqliteCommand lenh = TaoLenh(sql, thamSo))
            using (lenh.Connection)
            {
                // True only if at least one row changed, so an UPDATE or DELETE that matches
                // nothing returns false rather than throwing.
                return lenh.ExecuteNonQuery() > 0;
            }
        }

        public static bool ExecuteExists(string sql, params object[] thamSo)
        {
            // SqliteCommand.ExecuteScalar returns null when the query yields no row, so any
            // returned row makes this true. The callers select the constant 1, so a NULL column
            // can never look like a missing row.
            return ExecuteScalar(sql, thamSo) != null;
        }

        public static object ExecuteScalar(string sql, params object[] thamSo)
        {
            // Disposing both the command and its connection closes the connection TaoLenh opened,
            // after the value has been read.
            using (SqliteCommand lenh = TaoLenh(sql, thamSo))
            using (lenh.Connection)
            {
                return lenh.ExecuteScalar();
            }
        }

        public static List<T> ExecuteQuery<T>(string sql, params object[] thamSo) where T : new()
        {
            List<T> ketQua = new List<T>();
            using (SqliteCommand lenh = TaoLenh(sql, thamSo))
            using (lenh.Connection)
            using (SqliteDataReader docDuLieu = lenh.ExecuteReader())
            {
                while (docDuLieu.Read())
                {
                    T dong = new T();
                    // Each column is matched to a property of T with exactly the same name. A
                    // selected column without such a property makes GetProperty return null, so
                    // queries must select only names that T defines.
                    for (int i = 0; i < docDuLieu.FieldCount; i++)
                    {
                        // NULL columns are skipped, which leaves the property at the value new T()
                        // gave it.
                        if (!docDuLieu.IsDBNull(i))
                        {
                            PropertyInfo thuocTinh = typeof(T).GetProperty(docDuLieu.GetName(i));
                            // Convert.ChangeType turns SQLite's value into the property type: an
                            // INTEGER read as Int64 becomes an int for Ma_Account, and a value
                            // outside int's range throws OverflowException.
                            thuocTinh.SetValue(dong, Convert.ChangeType(docDuLieu.GetValue(i), thuocTinh.PropertyType));
                        }
                    }
                    ketQua.Add(dong);
                }
            }
            return ketQua;
        }
    }
}
