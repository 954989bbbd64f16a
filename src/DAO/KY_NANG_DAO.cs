using System.Collections.Generic;
using DTO;

namespace DAO
{
    /// <summary>
    /// Provides an existence check, insert, update, delete and a list sorted by Ma for KY_NANG
    /// rows, each a code Ma with a TenKyNang name, through single calls into DataProvider.
    /// </summary>
    public class KY_NANG_DAO
    {
        public static bool CheckKyNangByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM KY_NANG WHERE Ma = @0", ma);
        }

        public static bool InsertKyNang(KY_NANG_DTO KyNang)
        {
            // Values bind as code, then name, matching the table's column order for this
            // positional insert.
            return DataProvider.ExecuteNonQuery("INSERT INTO KY_NANG VALUES (@0, @1)", KyNang.Ma, KyNang.TenKyNang);
        }

        public static bool UpdateKyNang(KY_NANG_DTO KyNang)
        {
            return DataProvider.ExecuteNonQuery("UPDATE KY_NANG SET TenKyNang = @1 WHERE Ma = @0", KyNang.Ma, KyNang.TenKyNang);
        }

        public static bool DeleteKyNangByMa(int ma)
        {
            // True when a row with this Ma was removed, false when none existed.
            return DataProvider.ExecuteNonQuery("DELETE FROM KY_NANG WHERE Ma = @0", ma);
        }

        public static List<KY_NANG_DTO> SelectKyNangAll()
        {
            return DataProvider.ExecuteQuery<KY_NANG_DTO>("SELECT * FROM KY_NANG ORDER BY Ma");
        }
    }
}
