/*
 * Manages CO_CAC_QUYEN, a table of rows that each pair a Maquyen code with a MaLoaiAcc code. Rows
 * hold nothing else, so there is no update: a pairing is added with Insert_Quyen and removed with
 * Delete_Cap_Bac, which needs both codes. The Cap_Bac names on the other members still query this
 * table.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class CO_CAC_QUYEN_DAO
    {
        public static bool Check_Cap_BacByMa(int Ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM CO_CAC_QUYEN WHERE Maquyen = @0", Ma);
        }

        public static bool Check_Cap_BacByMaLoaiAcc(int MaLoaiAcc)
        {
            // True when this account type code has at least one Maquyen paired with it.
            return DataProvider.ExecuteExists("SELECT 1 FROM CO_CAC_QUYEN WHERE MaLoaiAcc = @0", MaLoaiAcc);
        }

        public static bool Insert_Quyen(CO_CAC_QUYEN_DTO Quyen)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO CO_CAC_QUYEN VALUES (@0, @1)", Quyen.Maquyen, Quyen.MaLoaiAcc);
        }

        public static List<CO_CAC_QUYEN_DTO> DanhSach_Quyen()
        {
            // Sorted by Maquyen, then MaLoaiAcc, so all pairings for one Maquyen come together.
            return DataProvider.ExecuteQuery<CO_CAC_QUYEN_DTO>("SELECT * FROM CO_CAC_QUYEN ORDER BY Maquyen, MaLoaiAcc");
        }

        public static List<CO_CAC_QUYEN_DTO> LayDanhSach_Cap_BacByMa(int Ma)
        {
            return DataProvider.ExecuteQuery<CO_CAC_QUYEN_DTO>("SELECT * FROM CO_CAC_QUYEN WHERE Maquyen = @0 ORDER BY Maquyen, MaLoaiAcc", Ma);
        }

        public static List<CO_CAC_QUYEN_DTO> LayDanhSach_Cap_BacByMaLoaiAcc(int MaLoaiAcc)
        {
            return DataProvider.ExecuteQuery<CO_CAC_QUYEN_DTO>("SELECT * FROM CO_CAC_QUYEN WHERE MaLoaiAcc = @0 ORDER BY Maquyen, MaLoaiAcc", MaLoaiAcc);
        }

        public static bool Delete_Cap_Bac(int Ma, int MaLoaiAcc)
        {
            // Both codes are required, so only that one pairing is removed and the same Maquyen
            // stays paired with other account types.
            return DataProvider.ExecuteNonQuery("DELETE FROM CO_CAC_QUYEN WHERE Maquyen = @0 AND MaLoaiAcc = @1", Ma, MaLoaiAcc);
        }
    }
}
