/*
 * Reads and writes ACCOUNT rows through DataProvider, with existence checks and list queries per
 * searchable column, plus insert, update and a login lookup. Each method is one parameterized
 * statement whose arguments bind in the order passed. List queries are sorted by Ma_Account, and
 * nothing is cached between calls.
 */
using System;
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class ACCOUNT_DAO
    {
        public static List<int> SelectID_AccountAll()
        {
            // Only Ma_Account is selected, so the other ACCOUNT_DTO properties stay at their
            // defaults. ConvertAll then reduces each row to its code, giving an ascending list
            // such as [1, 2, 5], or an empty list for an empty table.
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT Ma_Account FROM ACCOUNT ORDER BY Ma_Account").ConvertAll(acc => acc.Ma_Account);
        }

        public static bool CheckAccountByMaAccout(int Ma_Account)
        {
            // True when at least one row matches; no row makes ExecuteScalar return null, which
            // ExecuteExists turns into false.
            return DataProvider.ExecuteExists("SELECT 1 FROM ACCOUNT WHERE Ma_Account = @0", Ma_Account);
        }

        public static bool CheckAccountByMa_Loai_Accout(int Ma_Loai_Accout)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM ACCOUNT WHERE Ma_Loai_Account = @0", Ma_Loai_Accout);
        }

        public static bool CheckhAccountByMa_Congty(int Ma_Congty)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM ACCOUNT WHERE Ma_Congty = @0", Ma_Congty);
        }

        public static bool CheckAccountByUsername(string Username)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM ACCOUNT WHERE Username = @0", Username);
        }

        public static bool InsertAccount(ACCOUNT_DTO acc)
        {
            // Positional INSERT: the five values must follow the ACCOUNT table's column order.
            // SQLite errors are not caught here and surface as exceptions.
            return DataProvider.ExecuteNonQuery("INSERT INTO ACCOUNT VALUES (@0, @1, @2, @3, @4)", acc.Ma_Account, acc.Username, acc.Password, acc.Ma_Loai_Account, acc.Ma_Congty);
        }

        public static bool UpdateAccount(ACCOUNT_DTO acc)
        {
            // The row is found by Username, so Ma_Account cannot change here. A username with no
            // row affects zero rows and returns false.
            return DataProvider.ExecuteNonQuery("UPDATE ACCOUNT SET Password = @1, Ma_Loai_Account = @2, Ma_Congty = @3 WHERE Username = @0", acc.Username, acc.Password, acc.Ma_Loai_Account, acc.Ma_Congty);
        }

        public static List<ACCOUNT_DTO> LayDanhSachAccount()
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT ORDER BY Ma_Account");
        }

        public static List<ACCOUNT_DTO> LayDanhSachAccountByMaAccout(int Ma_Account)
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT WHERE Ma_Account = @0 ORDER BY Ma_Account", Ma_Account);
        }

        public static List<ACCOUNT_DTO> LayDanhSachAccountByMa_Loai_Accout(int Ma_Loai_Accout)
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT WHERE Ma_Loai_Account = @0 ORDER BY Ma_Account", Ma_Loai_Accout);
        }

        public static List<ACCOUNT_DTO> LayDanhSachAccountByMa_Congty(int Ma_Congty)
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT WHERE Ma_Congty = @0 ORDER BY Ma_Account", Ma_Congty);
        }

        public static List<ACCOUNT_DTO> LayDanhSachAccountByUsername(string Username)
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT WHERE Username = @0 ORDER BY Ma_Account", Username);
        }

        public static int CheckUserLogin(string username, string password)
        {
            // Returns the matching Ma_Account, or 0 when username and password match no row,
            // because ExecuteScalar yields null and Convert.ToInt32(null) is 0.
            return Convert.ToInt32(DataProvider.ExecuteScalar("SELECT Ma_Account FROM ACCOUNT WHERE Username = @0 AND Password = @1", username, password));
        }
    }
}
