/*
 * Reads and writes CONG_TY_TUYEN_DUNG rows, each linked to an account code and a recruiter
 * category code. Two of the three checks look outside that table: CheckCtyByMaAcc asks ACCOUNT
 * whether the account exists, and CheckCtyByMa_NhaTuyenDung asks PHAN_LOAI_NHA_TUYEN_DUNG whether
 * the category exists. These let a caller test both references before inserting a company. Lists
 * are sorted by Macongty.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class CONG_TY_TUYEN_DUNG_DAO
    {
        public static bool CheckCtyByMaCty(int Ma_Cty)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM CONG_TY_TUYEN_DUNG WHERE Macongty = @0", Ma_Cty);
        }

        public static bool CheckCtyByMaAcc(int Ma_Accout)
        {
            // Queries the ACCOUNT table, so true means the account exists, whether or not any
            // company uses it.
            return DataProvider.ExecuteExists("SELECT 1 FROM ACCOUNT WHERE Ma_Account = @0", Ma_Accout);
        }

        public static bool CheckCtyByMa_NhaTuyenDung(int Ma_NhaTuyenDung)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM PHAN_LOAI_NHA_TUYEN_DUNG WHERE MaLoaiNhaTuyenDung = @0", Ma_NhaTuyenDung);
        }

        public static bool InsertAccount(CONG_TY_TUYEN_DUNG_DTO Cty)
        {
            // Despite its name, this inserts a company; values go in the column order code,
            // account, category, name.
            return DataProvider.ExecuteNonQuery("INSERT INTO CONG_TY_TUYEN_DUNG VALUES (@0, @1, @2, @3)", Cty.Macongty, Cty.Maaccount, Cty.Maloainhatuyendung, Cty.TenCongTy);
        }

        public static bool UpdateCty(CONG_TY_TUYEN_DUNG_DTO Cty)
        {
            // Macongty picks the row and the other three columns are replaced; returns false when
            // the company code is unknown.
            return DataProvider.ExecuteNonQuery("UPDATE CONG_TY_TUYEN_DUNG SET Maaccount = @1, Maloainhatuyendung = @2, TenCongTy = @3 WHERE Macongty = @0", Cty.Macongty, Cty.Maaccount, Cty.Maloainhatuyendung, Cty.TenCongTy);
        }

        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCty()
        {
            return DataProvider.ExecuteQuery<CONG_TY_TUYEN_DUNG_DTO>("SELECT * FROM CONG_TY_TUYEN_DUNG ORDER BY Macongty");
        }

        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMaCty(int Ma_Cty)
        {
            return DataProvider.ExecuteQuery<CONG_TY_TUYEN_DUNG_DTO>("SELECT * FROM CONG_TY_TUYEN_DUNG WHERE Macongty = @0 ORDER BY Macongty", Ma_Cty);
        }

        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMaAcc(int Ma_Accout)
        {
            // Returns every company row with that Maaccount, in Macongty order.
            return DataProvider.ExecuteQuery<CONG_TY_TUYEN_DUNG_DTO>("SELECT * FROM CONG_TY_TUYEN_DUNG WHERE Maaccount = @0 ORDER BY Macongty", Ma_Accout);
        }

        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMa_NhaTuyenDung(int Ma_NhaTuyenDung)
        {
            return DataProvider.ExecuteQuery<CONG_TY_TUYEN_DUNG_DTO>("SELECT * FROM CONG_TY_TUYEN_DUNG WHERE Maloainhatuyendung = @0 ORDER BY Macongty", Ma_NhaTuyenDung);
        }
    }
}
