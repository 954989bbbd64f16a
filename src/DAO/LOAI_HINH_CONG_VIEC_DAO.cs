/*
 * Manages LOAI_HINH_CONG_VIEC rows, each a code Ma with a TenLoaiHinhCongViec name. It offers an
 * existence check, insert, update and delete by Ma, and a list sorted by Ma, each as one
 * DataProvider call.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class LOAI_HINH_CONG_VIEC_DAO
    {
        public static bool CheckLoaiHinhCongViecByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM LOAI_HINH_CONG_VIEC WHERE Ma = @0", ma);
        }

        public static bool InsertLoaiHinhCongViec(LOAI_HINH_CONG_VIEC_DTO LoaiHinhCongViec)
        {
            // Positional insert: the code, then the name, in the table's column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO LOAI_HINH_CONG_VIEC VALUES (@0, @1)", LoaiHinhCongViec.Ma, LoaiHinhCongViec.TenLoaiHinhCongViec);
        }

        public static bool UpdateLoaiHinhCongViec(LOAI_HINH_CONG_VIEC_DTO LoaiHinhCongViec)
        {
            // Only TenLoaiHinhCongViec changes; an unknown Ma affects no row and returns false.
            return DataProvider.ExecuteNonQuery("UPDATE LOAI_HINH_CONG_VIEC SET TenLoaiHinhCongViec = @1 WHERE Ma = @0", LoaiHinhCongViec.Ma, LoaiHinhCongViec.TenLoaiHinhCongViec);
        }

        public static bool DeleteLoaiHinhCongViecByMa(int ma)
        {
            // Returns true only when a row with this Ma existed and was removed.
            return DataProvider.ExecuteNonQuery("DELETE FROM LOAI_HINH_CONG_VIEC WHERE Ma = @0", ma);
        }

        public static List<LOAI_HINH_CONG_VIEC_DTO> SelectLoaiHinhCongViecAll()
        {
            return DataProvider.ExecuteQuery<LOAI_HINH_CONG_VIEC_DTO>("SELECT * FROM LOAI_HINH_CONG_VIEC ORDER BY Ma");
        }
    }
}
