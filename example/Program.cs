/*
 * Runs a demonstration from start to finish against a new SQLite file. It adds lookup rows,
 * creates a recruiter account and tries logging in with the right password and then a wrong one.
 * It then registers a company, posts two job listings and queries them by salary range and by
 * city, and finally adds a job seeker and submits and approves one application. After pointing
 * DataProvider at the file, all data work goes through BUS classes and each result is printed.
 * Rows are inserted so that codes such as account type 1, recruiter category 1, industry 1 and
 * level 1 exist before the rows that use them.
 */
using System;
using System.IO;
using BUS;
using DTO;

namespace Example
{
    class Program
    {
        static void Main()
        {
            // Each run starts from an empty database; File.Delete does not throw when the file is
            // absent.
            File.Delete("Example.db");
            // Must be set before any data call: DataProvider runs its schema script the first time
            // it sees a new connection string, so this also creates the tables in Example.db.
            DAO.DataProvider.ConnectionString = "Data Source=Example.db";

            LOAI_ACCOUNT_BUS.InsertLoaiAccount(new LOAI_ACCOUNT_DTO { Ma = 1, TenLoaiAccount = "Nhà tuyển dụng" });
            // The generated code is reused below as the company's Maaccount, which ties the
            // company to this account.
            int maAccount = ACCOUNT_BUS.PhatSinhMa();
            Console.WriteLine("Tạo tài khoản " + maAccount + ": " + ACCOUNT_BUS.InsertAccount(new ACCOUNT_DTO { Ma_Account = maAccount, Username = "fsoft", Password = "123456", Ma_Loai_Account = 1, Ma_Congty = 1 }));
            // The same username is tried with the right password and then with a wrong one, which
            // shows both login outcomes.
            Console.WriteLine("Đăng nhập đúng mật khẩu: " + ACCOUNT_BUS.CheckUserLogin("fsoft", "123456"));
            Console.WriteLine("Đăng nhập sai mật khẩu: " + ACCOUNT_BUS.CheckUserLogin("fsoft", "654321"));

            PHAN_LOAI_NHA_TUYEN_DUNG_BUS.InsertPhanLoaiNhaTuyenDung(new PHAN_LOAI_NHA_TUYEN_DUNG_DTO { MaLoaiNhaTuyenDung = 1, TenLoaiNhaTuyenDung = "Công ty tư nhân" });
            Console.WriteLine("Đăng ký công ty: " + CONG_TY_TUYEN_DUNG_BUS.InsertAccount(new CONG_TY_TUYEN_DUNG_DTO { Macongty = 1, Maaccount = maAccount, Maloainhatuyendung = 1, TenCongTy = "FPT Software" }));
            NGANH_NGHE_BUS.InsertNganhNghe(new NGANH_NGHE_DTO { Ma = 1, TenNganhNghe = "Công nghệ thông tin" });
            CAP_BAC_BUS.Insert_Bang_Cap(new CAP_BAC_DTO { Macapbac = 1, LoaiCapBac = "Nhân viên" });
            THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(new THONG_TIN_TUYEN_DUNG_DTO { MaThongTinTuyenDung = 1, TieuDe = "Lập trình viên C#", MaNganhNghe = 1, MaThanhPho = 1, MaCapBac = 1, Luong = 15000000 });
            THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(new THONG_TIN_TUYEN_DUNG_DTO { MaThongTinTuyenDung = 2, TieuDe = "Kiểm thử phần mềm", MaNganhNghe = 1, MaThanhPho = 2, MaCapBac = 1, Luong = 10000000 });
            // Of the two posts, only post 1's salary of 15,000,000 lies between 12,000,000 and
            // 20,000,000; post 2's 10,000,000 is below the range.
            foreach (THONG_TIN_TUYEN_DUNG_DTO tin in THONG_TIN_TUYEN_DUNG_BUS.SelectThongTinTuyenDungByLuong(12000000, 20000000))
            {
                Console.WriteLine("Lương từ 12 đến 20 triệu: " + tin.TieuDe + ", " + tin.Luong);
            }
            // Post 2 is the only post inserted with MaThanhPho = 2.
            foreach (THONG_TIN_TUYEN_DUNG_DTO tin in THONG_TIN_TUYEN_DUNG_BUS.SelectThongTinTuyenDungByThanhPho(2))
            {
                Console.WriteLine("Tại " + THANHPHO_VUNG_MIEN_BUS.SelectThanhPhoVungMienByID(tin.MaThanhPho).TenThanhPho + ": " + tin.TieuDe);
            }

            int maJobSeeker = JOBSEEKER_BUS.PhatSinhMa();
            Console.WriteLine("Thêm người tìm việc " + maJobSeeker + ": " + JOBSEEKER_BUS.InsertJobSeeker(new JOBSEEKER_DTO { Ma = maJobSeeker, HoTen = "Nguyễn Văn An" }));
            APPLY_CV_DTO donUngTuyen = new APPLY_CV_DTO { MaCV = 1, MaThongTinTuyenDung = 1, DuocDuyet = 0, ViTriMongMuon = "Lập trình viên", MucLuongMongMuon = "15 triệu" };
            Console.WriteLine("Nộp CV: " + APPLY_CV_BUS.Insert_Apply_CV(donUngTuyen));
            // Reusing the same object keeps MaCV and MaThongTinTuyenDung unchanged, so only
            // DuocDuyet moves from 0 to 1 in the update.
            donUngTuyen.DuocDuyet = 1;
            Console.WriteLine("Duyệt CV: " + APPLY_CV_BUS.Update_Apply_CVByMa(donUngTuyen));
            foreach (APPLY_CV_DTO don in APPLY_CV_BUS.LayDanhSachApply_CVByMaThongTinTuyenDung(1))
            {
                Console.WriteLine("CV " + don.MaCV + " ứng tuyển tin " + don.MaThongTinTuyenDung + ", được duyệt: " + don.DuocDuyet);
            }
        }
    }
}
