/*
 * Business-layer wrapper over DAO.BAI_POST_DAO for posts: every insert, update, delete and
 * filtered read first runs a DAO existence check and only then delegates. Insert requires the post
 * code to be absent, while update and delete require it to be present. A failed check gives false
 * for writes and null for filtered reads, so a missing match reaches callers as null.
 * DanhSachBai_Post returns the full list without any check.
 */
using System.Collections.Generic;
namespace BUS
{
    public class  BAI_POST_BUS
    {
        /// <summary>
        /// A post code that is already stored is refused here with false, before the DAO insert is
        /// reached.
        /// </summary>
        public static bool Insert_Bai_Post(DTO.BAI_POST_DTO Post)
        {
            if (DAO.BAI_POST_DAO.CheckBai_PostByMaBaiPost(Post.Mabaipost) == true)
            {
                return false;
            }
            else
            {
                return DAO.BAI_POST_DAO.Insert_Bai_Post(Post);
            }
        }
        public static List<DTO.BAI_POST_DTO> DanhSachBai_Post()
        {
            return DAO.BAI_POST_DAO.DanhSachBai_Post();
        }
        public static List<DTO.BAI_POST_DTO> LayDanhSachBai_PostByMaAcc(int MaAcc)
        {
            if (DAO.BAI_POST_DAO.CheckBai_PostByMaAcc(MaAcc) == true)
            {
                return DAO.BAI_POST_DAO.LayDanhSachBai_PostByMaAcc(MaAcc);

            }
            else
            {
                return null;
            }
        }
        public static List<DTO.BAI_POST_DTO> LayDanhSachBai_PostByMaBaiPost(int MaBaiPost)
        {
            if (DAO.BAI_POST_DAO.CheckBai_PostByMaBaiPost(MaBaiPost) == true)
            {
                return DAO.BAI_POST_DAO.LayDanhSachBai_PostByMaBaiPost(MaBaiPost);

            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Filters by the exact report count passed in; when the DAO check finds no match, null is
        /// returned and the fetch is never called.
        /// </summary>
        public static List<DTO.BAI_POST_DTO> LayDanhSachBai_PostBySoLanBaoCaoSaiPham(int SoLanBaoCaoSaiPham)
        {
            if (DAO.BAI_POST_DAO.CheckhBai_PostBySoLanBaoCaoSaiPham(SoLanBaoCaoSaiPham) == true)
            {
                return DAO.BAI_POST_DAO.LayDanhSachBai_PostBySoLanBaoCaoSaiPham(SoLanBaoCaoSaiPham);

            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same check-then-fetch pattern, keyed on the post title string.
        /// </summary>
        public static List<DTO.BAI_POST_DTO> LayDanhSachVBai_PostByTenBaiPost(string TenBaiPost)
        {
            if (DAO.BAI_POST_DAO.CheckBai_PostByTenBaiPost(TenBaiPost) == true)
            {
                return DAO.BAI_POST_DAO.LayDanhSachBai_PostByTenBaiPost(TenBaiPost);

            }
            else
            {
                return null;
            }
        }
        public static bool Update_Bai_PostByMa(DTO.BAI_POST_DTO Post)
        {
            if (DAO.BAI_POST_DAO.CheckBai_PostByMaBaiPost(Post.Mabaipost) == true)
            {
                return DAO.BAI_POST_DAO.Update_Bai_PostByMa(Post);
            }
            else
            {
                return false;
            }
        }
        public static bool Delete_Bai_PostByMa(int Ma)
        {
            if (DAO.BAI_POST_DAO.CheckBai_PostByMaBaiPost(Ma) == true)
            {
                return DAO.BAI_POST_DAO.Delete_Bai_PostByMa(Ma);
            }
            else
            {
                return false;
            }
        }
    }
}
