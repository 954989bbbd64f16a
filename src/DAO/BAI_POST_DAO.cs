/*
 * Handles BAI_POST rows, each holding a post code, the owning account code, a title and a count of
 * violation reports. Besides per-column checks and lists sorted by Mabaipost, it updates and
 * deletes by Mabaipost alone. All SQL goes through DataProvider with values bound in argument
 * order.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class BAI_POST_DAO
    {
        public static bool CheckBai_PostByMaBaiPost(int MaBaiPost)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM BAI_POST WHERE Mabaipost = @0", MaBaiPost);
        }

        public static bool CheckBai_PostByMaAcc(int MaAcc)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM BAI_POST WHERE MaAcc = @0", MaAcc);
        }

        public static bool CheckhBai_PostBySoLanBaoCaoSaiPham(int SoLanBaoCaoSaiPham)
        {
            // This is an exact count match: asking for 0 tells whether any post has never been
            // reported, not whether a post stays under some limit.
            return DataProvider.ExecuteExists("SELECT 1 FROM BAI_POST WHERE SoLanBaoCaoSaiPham = @0", SoLanBaoCaoSaiPham);
        }

        public static bool CheckBai_PostByTenBaiPost(string TenBaiPost)
        {
            // TenBaiPost must match exactly; SQL '=' does no partial or pattern matching.
            return DataProvider.ExecuteExists("SELECT 1 FROM BAI_POST WHERE TenBaiPost = @0", TenBaiPost);
        }

        public static bool Insert_Bai_Post(BAI_POST_DTO Post)
        {
            // The table's columns must be in the order code, account, title, report count for this
            // positional insert to fill them correctly.
            return DataProvider.ExecuteNonQuery("INSERT INTO BAI_POST VALUES (@0, @1, @2, @3)", Post.Mabaipost, Post.MaAcc, Post.TenBaiPost, Post.SoLanBaoCaoSaiPham);
        }

        public static List<BAI_POST_DTO> DanhSachBai_Post()
        {
            return DataProvider.ExecuteQuery<BAI_POST_DTO>("SELECT * FROM BAI_POST ORDER BY Mabaipost");
        }

        public static List<BAI_POST_DTO> LayDanhSachBai_PostByMaAcc(int MaAcc)
        {
            return DataProvider.ExecuteQuery<BAI_POST_DTO>("SELECT * FROM BAI_POST WHERE MaAcc = @0 ORDER BY Mabaipost", MaAcc);
        }

        public static List<BAI_POST_DTO> LayDanhSachBai_PostByMaBaiPost(int MaBaiPost)
        {
            // Returns a list even though it filters by code: empty when the code is unknown,
            // otherwise one element per matching row.
            return DataProvider.ExecuteQuery<BAI_POST_DTO>("SELECT * FROM BAI_POST WHERE Mabaipost = @0 ORDER BY Mabaipost", MaBaiPost);
        }

        public static List<BAI_POST_DTO> LayDanhSachBai_PostBySoLanBaoCaoSaiPham(int SoLanBaoCaoSaiPham)
        {
            return DataProvider.ExecuteQuery<BAI_POST_DTO>("SELECT * FROM BAI_POST WHERE SoLanBaoCaoSaiPham = @0 ORDER BY Mabaipost", SoLanBaoCaoSaiPham);
        }

        public static List<BAI_POST_DTO> LayDanhSachBai_PostByTenBaiPost(string TenBaiPost)
        {
            return DataProvider.ExecuteQuery<BAI_POST_DTO>("SELECT * FROM BAI_POST WHERE TenBaiPost = @0 ORDER BY Mabaipost", TenBaiPost);
        }

        public static bool Update_Bai_PostByMa(BAI_POST_DTO Post)
        {
            // Every column except Mabaipost is overwritten, including SoLanBaoCaoSaiPham. Raising
            // the report count therefore means reading the post, incrementing the count and
            // writing the whole DTO back.
            return DataProvider.ExecuteNonQuery("UPDATE BAI_POST SET MaAcc = @1, TenBaiPost = @2, SoLanBaoCaoSaiPham = @3 WHERE Mabaipost = @0", Post.Mabaipost, Post.MaAcc, Post.TenBaiPost, Post.SoLanBaoCaoSaiPham);
        }

        public static bool Delete_Bai_PostByMa(int Ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM BAI_POST WHERE Mabaipost = @0", Ma);
        }
    }
}
