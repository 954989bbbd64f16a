/*
 * Exercises the BUS layer end to end against a real database file. Each test points
 * DAO.DataProvider.ConnectionString at a new file, fills it through BUS insert calls, then checks
 * what the BUS queries read back. Small factory helpers build DTOs with predictable fields so
 * expected values can be worked out by hand, and AddUpdateDeleteList runs one shared add, rename
 * and delete script for the simple lookup tables. The assertions pin down expected rules:
 * duplicate keys are refused, generated codes are the highest plus one, lists come back in
 * ascending key order, salary ranges are inclusive and unknown keys give false or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BUS;
using DTO;
using Xunit;

namespace BUS.Tests
{
    // Every test starts on a new database file; all tests are in this one class, so they run one at a time.
    public class BUS_Tests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so this constructor runs
        /// before each test body.
        /// </summary>
        public BUS_Tests()
        {
            // The Guid makes each file name unique, so the exact counts, orderings and Single()
            // calls below never see rows left by another test; it has to be set before the first
            // BUS call of a test.
            DAO.DataProvider.ConnectionString = "Data Source=" + Guid.NewGuid() + ".db";
        }

        /// <summary>
        /// The password is "mk" followed by the code, e.g. Account(4, "binh", 1, 1) gets "mk4",
        /// which the Login test relies on.
        /// </summary>
        static ACCOUNT_DTO Account(int ma, string username, int loai, int congty)
        {
            return new ACCOUNT_DTO { Ma_Account = ma, Username = username, Password = "mk" + ma, Ma_Loai_Account = loai, Ma_Congty = congty };
        }

        /// <summary>
        /// The title is "Tin " plus the code, so Tin(2, 3, 2, 4, 250) is titled "Tin 2"; the four
        /// numbers fill MaNganhNghe, MaThanhPho, MaCapBac and Luong in that order.
        /// </summary>
        static THONG_TIN_TUYEN_DUNG_DTO Tin(int ma, int nganhNghe, int thanhPho, int capBac, int luong)
        {
            return new THONG_TIN_TUYEN_DUNG_DTO { MaThongTinTuyenDung = ma, TieuDe = "Tin " + ma, MaNganhNghe = nganhNghe, MaThanhPho = thanhPho, MaCapBac = capBac, Luong = luong };
        }

        // Adds rows 1 and 2, renames row 2, deletes row 1, then expects the list to hold only the renamed row 2.
        static void AddUpdateDeleteList<T>(Func<int, string, T> tao, Func<T, bool> them, Func<T, bool> sua, Func<int, bool> xoa, Func<List<T>> danhSach, Func<T, string> ten)
        {
            // tao gets a code and a text value, and ten must read back that same text field; every
            // delegate is expected to return true on success, and because the last check uses
            // Single() the table must be empty before this runs.
            Assert.True(them(tao(1, "A")));
            Assert.True(them(tao(2, "B")));
            // The rename keeps code 2, so sua has to find the row by its code, not by its text.
            Assert.True(sua(tao(2, "C")));
            Assert.True(xoa(1));
            // Only row 2 should remain, reading "C" rather than "B", which shows both the update
            // and the delete hit the right rows.
            Assert.Equal("C", ten(danhSach().Single()));
        }

        /// <summary>
        /// DuocDuyet is an int flag while MucLuongMongMuon is a string, so the application tests
        /// pass salaries as text such as "700".
        /// </summary>
        static APPLY_CV_DTO Don(int cv, int tin, int duyet, string viTri, string luong)
        {
            return new APPLY_CV_DTO { MaCV = cv, MaThongTinTuyenDung = tin, DuocDuyet = duyet, ViTriMongMuon = viTri, MucLuongMongMuon = luong };
        }

        /// <summary>
        /// The name joins code and employer type with no separator, e.g. Cty(2, 2, 1) is "Cty 21"
        /// and Cty(2, 2, 2) is "Cty 22", so a changed type shows up in the name.
        /// </summary>
        static CONG_TY_TUYEN_DUNG_DTO Cty(int ma, int account, int loai)
        {
            return new CONG_TY_TUYEN_DUNG_DTO { Macongty = ma, Maaccount = account, Maloainhatuyendung = loai, TenCongTy = "Cty " + ma + loai };
        }

        /// <summary>
        /// Creates accounts 1 and 2 and employer types 1 and 2, the rows a company insert is
        /// expected to find before it is accepted; tests that add companies call this first.
        /// </summary>
        static void DangKyCongTy()
        {
            ACCOUNT_BUS.InsertAccount(Account(1, "a", 1, 1));
            ACCOUNT_BUS.InsertAccount(Account(2, "b", 1, 2));
            PHAN_LOAI_NHA_TUYEN_DUNG_BUS.InsertPhanLoaiNhaTuyenDung(new PHAN_LOAI_NHA_TUYEN_DUNG_DTO { MaLoaiNhaTuyenDung = 1 });
            PHAN_LOAI_NHA_TUYEN_DUNG_BUS.InsertPhanLoaiNhaTuyenDung(new PHAN_LOAI_NHA_TUYEN_DUNG_DTO { MaLoaiNhaTuyenDung = 2 });
        }

        [Fact]
        public void Accounts()
        {
            // On an empty table the generated code is expected to be 1.
            Assert.Equal(1, ACCOUNT_BUS.PhatSinhMa());
            Assert.True(ACCOUNT_BUS.InsertAccount(Account(5, "an", 1, 10)));
            Assert.True(ACCOUNT_BUS.InsertAccount(Account(2, "binh", 2, 10)));
            // With codes 5 and 2 stored the next code is 6, the highest plus one, not the row
            // count plus one, which would be 3.
            Assert.Equal(6, ACCOUNT_BUS.PhatSinhMa());
            // No Ma_Account is set, so the row is expected to be found by Username "an", i.e.
            // account 5, whose password, type and company are all replaced.
            Assert.True(ACCOUNT_BUS.UpdateEmployee(new ACCOUNT_DTO { Username = "an", Password = "moi", Ma_Loai_Account = 2, Ma_Congty = 11 }));
            // Inserted as 5 then 2, the accounts are expected back in ascending code order.
            Assert.Equal(new[] { 2, 5 }, ACCOUNT_BUS.LayDanhSachAllAccount().Select(a => a.Ma_Account));
            ACCOUNT_DTO an = ACCOUNT_BUS.LayDanhSachAccountByMaAccout(5).Single();
            Assert.Equal(("an", "moi", 2, 11), (an.Username, an.Password, an.Ma_Loai_Account, an.Ma_Congty));
            // After the update account 5 also has type 2, so type 2 now matches two accounts.
            Assert.Equal(2, ACCOUNT_BUS.LayDanhSachAccountByMa_Loai_Accout(2).Count);
            // Company 10 matches only account 2, because account 5 moved to company 11.
            Assert.Equal(2, ACCOUNT_BUS.LayDanhSachAccountByMa_Congty(10).Single().Ma_Account);
            Assert.Equal(2, ACCOUNT_BUS.LayDanhSachAccountByUsername("binh").Single().Ma_Account);
        }

        [Fact]
        public void Login()
        {
            ACCOUNT_BUS.InsertAccount(Account(3, "an", 1, 1));
            ACCOUNT_BUS.InsertAccount(Account(4, "binh", 1, 1));
            // A match returns the account's code, here 4.
            Assert.Equal(4, ACCOUNT_BUS.CheckUserLogin("binh", "mk4"));
            // "mk3" is account 3's password, so username and password must match on the same row;
            // any mismatch or unknown user yields 0.
            Assert.Equal(0, ACCOUNT_BUS.CheckUserLogin("binh", "mk3"));
            Assert.Equal(0, ACCOUNT_BUS.CheckUserLogin("chi", "mk4"));
        }

        [Fact]
        public void Companies()
        {
            DangKyCongTy();
            // Both inserts pass because DangKyCongTy created accounts 1 and 2 and employer type 1.
            Assert.True(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(1, 1, 1)));
            Assert.True(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(2, 2, 1)));
            // Moving company 2 to employer type 2 renames it from "Cty 21" to "Cty 22", so the
            // list below shows the update landed while company 1 stays "Cty 11".
            Assert.True(CONG_TY_TUYEN_DUNG_BUS.UpdateCty(Cty(2, 2, 2)));
            Assert.Equal(new[] { "Cty 11", "Cty 22" }, CONG_TY_TUYEN_DUNG_BUS.LayDanhSachCty().Select(c => c.TenCongTy));
            Assert.Equal(1, CONG_TY_TUYEN_DUNG_BUS.LayDanhSachCtyByMaCty(1).Single().Maaccount);
            Assert.Equal(2, CONG_TY_TUYEN_DUNG_BUS.LayDanhSachCtyByMaAcc(2).Single().Macongty);
            // This lookup filters companies by employer type; only company 2 has type 2 after the
            // update.
            Assert.Equal(2, CONG_TY_TUYEN_DUNG_BUS.LayDanhSachAccountByMa_NhaTuyenDung(2).Single().Macongty);
        }

        [Fact]
        public void CompanyRegistrationNeedsNewIdKnownAccountAndKnownEmployerType()
        {
            DangKyCongTy();
            Assert.True(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(1, 1, 1)));
            // Refused although account 2 and type 2 exist, because code 1 is already taken.
            Assert.False(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(1, 2, 2)));
            // Refused because account 9 was never created.
            Assert.False(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(2, 9, 1)));
            // Refused because employer type 9 does not exist.
            Assert.False(CONG_TY_TUYEN_DUNG_BUS.InsertAccount(Cty(2, 2, 9)));
            // Only the first company is stored, so none of the refused inserts left a row behind.
            Assert.Single(CONG_TY_TUYEN_DUNG_BUS.LayDanhSachCty());
        }

        [Fact]
        public void JobPostings()
        {
            Assert.True(THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(Tin(1, 1, 1, 1, 100)));
            Assert.True(THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(Tin(2, 1, 1, 1, 200)));
            // Every filter field and the salary change, while TieuDe stays "Tin 2" because Tin
            // builds it from the unchanged code.
            Assert.True(THONG_TIN_TUYEN_DUNG_BUS.UpdateThongTinTuyenDung(Tin(2, 3, 2, 4, 250)));
            Assert.True(THONG_TIN_TUYEN_DUNG_BUS.DeleteThongTinTuyenDungByID(1));
            // With posting 1 deleted, the single remaining row must be posting 2 carrying the
            // updated values.
            THONG_TIN_TUYEN_DUNG_DTO tin = THONG_TIN_TUYEN_DUNG_BUS.SelectThongTinTuyenDungAll().Single();
            Assert.Equal(("Tin 2", 3, 2, 4, 250), (tin.TieuDe, tin.MaNganhNghe, tin.MaThanhPho, tin.MaCapBac, tin.Luong));
        }

        [Fact]
        public void JobSearch()
        {
            // As (code: MaNganhNghe, MaThanhPho, MaCapBac, Luong) the rows are 1:(1,1,1,100),
            // 2:(2,2,1,200), 3:(2,1,2,300), 4:(1,2,2,400); every filter is expected to return
            // matches in ascending code order.
            THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(Tin(1, 1, 1, 1, 100));
            THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(Tin(2, 2, 2, 1, 200));
            THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(Tin(3, 2, 1, 2, 300));
            THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(Tin(4, 1, 2, 2, 400));
            Assert.Equal(new[] { 2, 3 }, THONG_TIN_TUYEN_DUNG_BUS.SelectThongTinTuyenDungByNganhNghe(2).Select(t => t.MaThongTinTuyenDung));
            // Both ends of the salary range are inclusive: 200 and 300 match, while 100 and 400
            // fall outside.
            Assert.Equal(new[] { 2, 3 }, THONG_TIN_TUYEN_DUNG_BUS.SelectThongTinTuyenDungByLuong(200, 300).Select(t => t.MaThongTinTuyenDung));
            Assert.Equal(new[] { 2, 4 }, THONG_TIN_TUYEN_DUNG_BUS.SelectThongTinTuyenDungByThanhPho(2).Select(t => t.MaThongTinTuyenDung));
            Assert.Equal(new[] { 3, 4 }, THONG_TIN_TUYEN_DUNG_BUS.SelectThongTinTuyenDungByCapBac(2).Select(t => t.MaThongTinTuyenDung));
        }

        [Fact]
        public void ApplicationsWithCV()
        {
            // Applications are keyed by the pair of CV code and posting code, as the delete and
            // the last insert below show.
            Assert.True(APPLY_CV_BUS.Insert_Apply_CV(Don(1, 1, 0, "Dev", "800")));
            Assert.True(APPLY_CV_BUS.Insert_Apply_CV(Don(2, 1, 0, "Tester", "700")));
            Assert.True(APPLY_CV_BUS.Insert_Apply_CV(Don(3, 2, 0, "Dev", "700")));
            // The row is found by the pair (2, 1); its flag becomes 1 and its salary "900".
            Assert.True(APPLY_CV_BUS.Update_Apply_CVByMa(Don(2, 1, 1, "Tester", "900")));
            Assert.Equal(3, APPLY_CV_BUS.LayDanhSachApply_CV().Count);
            Assert.Equal(new[] { 1, 2 }, APPLY_CV_BUS.LayDanhSachApply_CVByMaThongTinTuyenDung(1).Select(a => a.MaCV));
            Assert.Equal(2, APPLY_CV_BUS.LayDanhSachApply_CVByMaCV(3).Single().MaThongTinTuyenDung);
            // Only application 2 was approved, so its new salary "900" comes back.
            Assert.Equal("900", APPLY_CV_BUS.LayDanhSachApply_CVByDuocDuyet(1).Single().MucLuongMongMuon);
            Assert.Equal(new[] { 1, 3 }, APPLY_CV_BUS.LayDanhSachApply_CVByViTriMongMuon("Dev").Select(a => a.MaCV));
            // Application 2 no longer asks "700" after the update, leaving application 3 as the
            // only match.
            Assert.Equal(3, APPLY_CV_BUS.LayDanhSachApply_CVByMucLuongMongMuon("700").Single().MaCV);
            // Deletion takes both codes; removing (1, 1) leaves applications 2 and 3.
            Assert.True(APPLY_CV_BUS.DeleteApply_CVByMa(1, 1));
            Assert.Equal(new[] { 2, 3 }, APPLY_CV_BUS.LayDanhSachApply_CV().Select(a => a.MaCV));
            // Accepted because the pair (2, 2) is new, even though CV 2 already applied to posting
            // 1.
            Assert.True(APPLY_CV_BUS.Insert_Apply_CV(Don(2, 2, 0, "Tester", "700")));
        }

        [Fact]
        public void ApplicationsWithUploadedCV()
        {
            // Uploaded applications use the same pair key; DuocDuyet is left unset, so these rows
            // start with the int default 0.
            Assert.True(APPLY_CV_UPLOAD_BUS.Insert_Apply_CV_UpLoad(new APPLY_CV_UPLOAD_DTO { MaCVUpload = 1, MaThongTinTuyenDung = 1 }));
            Assert.True(APPLY_CV_UPLOAD_BUS.Insert_Apply_CV_UpLoad(new APPLY_CV_UPLOAD_DTO { MaCVUpload = 2, MaThongTinTuyenDung = 1 }));
            Assert.True(APPLY_CV_UPLOAD_BUS.Insert_Apply_CV_UpLoad(new APPLY_CV_UPLOAD_DTO { MaCVUpload = 3, MaThongTinTuyenDung = 2 }));
            // Found by the pair (3, 2), this row's DuocDuyet becomes 1, making it the only
            // approved upload below.
            Assert.True(APPLY_CV_UPLOAD_BUS.Update_Apply_CV_UpLoadByMa(new APPLY_CV_UPLOAD_DTO { MaCVUpload = 3, MaThongTinTuyenDung = 2, DuocDuyet = 1 }));
            Assert.Equal(new[] { 1, 2 }, APPLY_CV_UPLOAD_BUS.LayDanhSachApply_CV_UpLoadByMaThongTinTuyenDung(1).Select(a => a.MaCVUpload));
            Assert.Equal(2, APPLY_CV_UPLOAD_BUS.LayDanhSachApply_CV_UpLoadByMaCV(3).Single().MaThongTinTuyenDung);
            Assert.Equal(3, APPLY_CV_UPLOAD_BUS.LayDanhSachApply_CV_UpLoadByDuocDuyet(1).Single().MaCVUpload);
            // The pair delete removes only (1, 1), leaving uploads 2 and 3.
            Assert.True(APPLY_CV_UPLOAD_BUS.DeleteApply_CVByMa(1, 1));
            Assert.Equal(new[] { 2, 3 }, APPLY_CV_UPLOAD_BUS.LayDanhSachApply_CV_UpLoad().Select(a => a.MaCVUpload));
            // The pair (2, 2) is new and is accepted; the identical insert right after must be
            // refused.
            Assert.True(APPLY_CV_UPLOAD_BUS.Insert_Apply_CV_UpLoad(new APPLY_CV_UPLOAD_DTO { MaCVUpload = 2, MaThongTinTuyenDung = 2 }));
            Assert.False(APPLY_CV_UPLOAD_BUS.Insert_Apply_CV_UpLoad(new APPLY_CV_UPLOAD_DTO { MaCVUpload = 2, MaThongTinTuyenDung = 2 }));
        }

        [Fact]
        public void UploadedCVs()
        {
            // DuongDan is the text field the shared script writes and renames.
            AddUpdateDeleteList((ma, ten) => new CV_UPLOAD_DTO { Ma = ma, DuongDan = ten }, CV_UPLOAD_BUS.InsertCV_Upload, CV_UPLOAD_BUS.UpdateCV_Upload, CV_UPLOAD_BUS.DeleteCV_UploadByID, CV_UPLOAD_BUS.SelectCV_UploadAll, x => x.DuongDan);
        }

        [Fact]
        public void JobSeekers()
        {
            // Same code generation as accounts: 1 when empty, then highest plus one, so stored
            // codes 4 and 2 give 5.
            Assert.Equal(1, JOBSEEKER_BUS.PhatSinhMa());
            Assert.True(JOBSEEKER_BUS.InsertJobSeeker(new JOBSEEKER_DTO { Ma = 4, HoTen = "An" }));
            Assert.True(JOBSEEKER_BUS.InsertJobSeeker(new JOBSEEKER_DTO { Ma = 2, HoTen = "Binh" }));
            Assert.Equal(5, JOBSEEKER_BUS.PhatSinhMa());
            Assert.True(JOBSEEKER_BUS.UpdateJobSeeker(new JOBSEEKER_DTO { Ma = 2, HoTen = "Binh Tran" }));
            // After this delete only job seeker 2 remains, and its name must show the update.
            Assert.True(JOBSEEKER_BUS.DeleteJobSeekerByID(4));
            Assert.Equal("Binh Tran", JOBSEEKER_BUS.SelectJobSeekerAll().Single().HoTen);
        }

        [Fact]
        public void WorkHistory()
        {
            // MoTa is the text field the shared script writes and renames.
            AddUpdateDeleteList((ma, ten) => new QUA_TRINH_LAM_VIEC_DTO { MaQuaTrinh = ma, MoTa = ten }, QUA_TRINH_LAM_VIEC_BUS.InsertQuaTrinhLamViec, QUA_TRINH_LAM_VIEC_BUS.UpdateQuaTrinhLamViec, QUA_TRINH_LAM_VIEC_BUS.DeleteQuaTrinhLamViecByID, QUA_TRINH_LAM_VIEC_BUS.SelectQuaTrinhLamViecAll, x => x.MoTa);
        }

        [Fact]
        public void Posts()
        {
            Assert.True(BAI_POST_BUS.Insert_Bai_Post(new BAI_POST_DTO { Mabaipost = 1, MaAcc = 1, TenBaiPost = "Dev" }));
            Assert.True(BAI_POST_BUS.Insert_Bai_Post(new BAI_POST_DTO { Mabaipost = 2, MaAcc = 1, TenBaiPost = "Tester" }));
            // Post 3 starts with no name; the update gives it "Spam" and a report count of 5,
            // which the SoLanBaoCaoSaiPham lookup then finds.
            Assert.True(BAI_POST_BUS.Insert_Bai_Post(new BAI_POST_DTO { Mabaipost = 3, MaAcc = 2 }));
            Assert.True(BAI_POST_BUS.Update_Bai_PostByMa(new BAI_POST_DTO { Mabaipost = 3, MaAcc = 2, TenBaiPost = "Spam", SoLanBaoCaoSaiPham = 5 }));
            Assert.Equal("Tester", BAI_POST_BUS.LayDanhSachBai_PostByMaBaiPost(2).Single().TenBaiPost);
            // Posts by account 1 come back in ascending post code.
            Assert.Equal(new[] { 1, 2 }, BAI_POST_BUS.LayDanhSachBai_PostByMaAcc(1).Select(p => p.Mabaipost));
            Assert.Equal("Spam", BAI_POST_BUS.LayDanhSachBai_PostBySoLanBaoCaoSaiPham(5).Single().TenBaiPost);
            Assert.Equal(1, BAI_POST_BUS.LayDanhSachVBai_PostByTenBaiPost("Dev").Single().Mabaipost);
            // After deleting post 3 only account 1's posts remain.
            Assert.True(BAI_POST_BUS.Delete_Bai_PostByMa(3));
            Assert.Equal(new[] { 1, 2 }, BAI_POST_BUS.DanhSachBai_Post().Select(p => p.Mabaipost));
        }

        [Fact]
        public void Permissions()
        {
            AddUpdateDeleteList((ma, ten) => new QUYEN_DTO { MaQuyen = ma, TenQuyen = ten }, QUYEN_BUS.InsertQuyen, QUYEN_BUS.UpdateQuyen, QUYEN_BUS.DeleteQuyenByID, QUYEN_BUS.SelectQuyenAll, x => x.TenQuyen);
        }

        [Fact]
        public void PermissionsOfAccountTypes()
        {
            // Each row links a Maquyen to a MaLoaiAcc, and the pair is the key.
            Assert.True(CO_CAC_QUYEN_BUS.Insert_Quyen(new CO_CAC_QUYEN_DTO { Maquyen = 1, MaLoaiAcc = 1 }));
            Assert.True(CO_CAC_QUYEN_BUS.Insert_Quyen(new CO_CAC_QUYEN_DTO { Maquyen = 2, MaLoaiAcc = 1 }));
            Assert.True(CO_CAC_QUYEN_BUS.Insert_Quyen(new CO_CAC_QUYEN_DTO { Maquyen = 3, MaLoaiAcc = 2 }));
            // Looking up permission 3 returns its single row, which belongs to account type 2.
            Assert.Equal(2, CO_CAC_QUYEN_BUS.LayDanhSach_Cap_BacByMa(3).Single().MaLoaiAcc);
            Assert.Equal(new[] { 1, 2 }, CO_CAC_QUYEN_BUS.LayDanhSach_Cap_BacByMaLoaiAcc(1).Select(q => q.Maquyen));
            // The delete takes both codes and removes only (1, 1).
            Assert.True(CO_CAC_QUYEN_BUS.Delete_Cap_Bac(1, 1));
            Assert.Equal(new[] { 2, 3 }, CO_CAC_QUYEN_BUS.DanhSach_Quyen().Select(q => q.Maquyen));
            // The pair (2, 2) is new and is accepted even though permission 2 is linked to type 1;
            // the repeat on the next line must be refused.
            Assert.True(CO_CAC_QUYEN_BUS.Insert_Quyen(new CO_CAC_QUYEN_DTO { Maquyen = 2, MaLoaiAcc = 2 }));
            Assert.False(CO_CAC_QUYEN_BUS.Insert_Quyen(new CO_CAC_QUYEN_DTO { Maquyen = 2, MaLoaiAcc = 2 }));
        }

        [Fact]
        public void AccountTypes()
        {
            // TenLoaiAccount is the text field the shared script writes and renames.
            AddUpdateDeleteList((ma, ten) => new LOAI_ACCOUNT_DTO { Ma = ma, TenLoaiAccount = ten }, LOAI_ACCOUNT_BUS.InsertLoaiAccount, LOAI_ACCOUNT_BUS.UpdateLoaiAccount, LOAI_ACCOUNT_BUS.DeleteLoaiAccountByID, LOAI_ACCOUNT_BUS.SelectLoaiAccountAll, x => x.TenLoaiAccount);
        }

        [Fact]
        public void EmployerTypes()
        {
            // TenLoaiNhaTuyenDung is the text field the script writes and renames.
            AddUpdateDeleteList((ma, ten) => new PHAN_LOAI_NHA_TUYEN_DUNG_DTO { MaLoaiNhaTuyenDung = ma, TenLoaiNhaTuyenDung = ten }, PHAN_LOAI_NHA_TUYEN_DUNG_BUS.InsertPhanLoaiNhaTuyenDung, PHAN_LOAI_NHA_TUYEN_DUNG_BUS.UpdatePhanLoaiNhaTuyenDung, PHAN_LOAI_NHA_TUYEN_DUNG_BUS.DeletePhanLoaiNhaTuyenDungByID, PHAN_LOAI_NHA_TUYEN_DUNG_BUS.SelectPhanLoaiNhaTuyenDungAll, x => x.TenLoaiNhaTuyenDung);
        }

        [Fact]
        public void Industries()
        {
            AddUpdateDeleteList((ma, ten) => new NGANH_NGHE_DTO { Ma = ma, TenNganhNghe = ten }, NGANH_NGHE_BUS.InsertNganhNghe, NGANH_NGHE_BUS.UpdateNganhNghe, NGANH_NGHE_BUS.DeleteNganhNgheByID, NGANH_NGHE_BUS.SelectNganhNgheAll, x => x.TenNganhNghe);
        }

        [Fact]
        public void Skills()
        {
            // TenKyNang is the text field the shared script writes and renames.
            AddUpdateDeleteList((ma, ten) => new KY_NANG_DTO { Ma = ma, TenKyNang = ten }, KY_NANG_BUS.InsertKyNang, KY_NANG_BUS.UpdateKyNang, KY_NANG_BUS.DeleteKyNangByID, KY_NANG_BUS.SelectKyNangAll, x => x.TenKyNang);
        }

        [Fact]
        public void SkillTypes()
        {
            AddUpdateDeleteList((ma, ten) => new LOAI_KY_NANG_DTO { Ma = ma, TenLoaiKyNang = ten }, LOAI_KY_NANG_BUS.InsertLoaiKyNang, LOAI_KY_NANG_BUS.UpdateLoaiKyNang, LOAI_KY_NANG_BUS.DeleteLoaiKyNangByID, LOAI_KY_NANG_BUS.SelectLoaiKyNangAll, x => x.TenLoaiKyNang);
        }

        [Fact]
        public void Languages()
        {
            AddUpdateDeleteList((ma, ten) => new NGOAI_NGU_DTO { Ma = ma, TenNgoaiNgu = ten }, NGOAI_NGU_BUS.InsertNgoaiNgu, NGOAI_NGU_BUS.UpdateNgoaiNgu, NGOAI_NGU_BUS.DeleteNgoaiNguByID, NGOAI_NGU_BUS.SelectNgoaiNguAll, x => x.TenNgoaiNgu);
        }

        [Fact]
        public void CommonLanguageTypes()
        {
            AddUpdateDeleteList((ma, ten) => new LOAI_NGOAI_NGU_THONG_DUNG_DTO { Ma = ma, TenLoaiNgoaiNgu = ten }, LOAI_NGOAI_NGU_THONG_DUNG_BUS.InsertLoaiNgoaiNguThongDung, LOAI_NGOAI_NGU_THONG_DUNG_BUS.UpdateLoaiNgoaiNguThongDung, LOAI_NGOAI_NGU_THONG_DUNG_BUS.DeleteLoaiNgoaiNguThongDungByID, LOAI_NGOAI_NGU_THONG_DUNG_BUS.SelectLoaiNgoaiNguThongDungAll, x => x.TenLoaiNgoaiNgu);
        }

        [Fact]
        public void JobTypes()
        {
            AddUpdateDeleteList((ma, ten) => new LOAI_HINH_CONG_VIEC_DTO { Ma = ma, TenLoaiHinhCongViec = ten }, LOAI_HINH_CONG_VIEC_BUS.InsertLoaiHinhCongViec, LOAI_HINH_CONG_VIEC_BUS.UpdateLoaiHinhCongViec, LOAI_HINH_CONG_VIEC_BUS.DeleteLoaiHinhCongViecByID, LOAI_HINH_CONG_VIEC_BUS.SelectLoaiHinhCongViecAll, x => x.TenLoaiHinhCongViec);
        }

        [Fact]
        public void EducationLevels()
        {
            AddUpdateDeleteList((ma, ten) => new TRINH_DO_HOC_VAN_DTO { MaHocVan = ma, TenHocVan = ten }, TRINH_DO_HOC_VAN_BUS.InsertTrinhDoHocVan, TRINH_DO_HOC_VAN_BUS.UpdateTrinhDoHocVan, TRINH_DO_HOC_VAN_BUS.DeleteTrinhDoHocVanByID, TRINH_DO_HOC_VAN_BUS.SelectTrinhDoHocVanAll, x => x.TenHocVan);
        }

        [Fact]
        public void Degrees()
        {
            // Update_Bai_PostByMa and Delete_Bai_PostByMa here are BANG_CAP_CHUYEN_MON_BUS
            // members, and the script expects them to change and remove rows by Mabangcap.
            AddUpdateDeleteList((ma, ten) => new BANG_CAP_CHUYEN_MON_DTO { Mabangcap = ma, TenBangCap = ten }, BANG_CAP_CHUYEN_MON_BUS.Insert_Bang_Cap, BANG_CAP_CHUYEN_MON_BUS.Update_Bai_PostByMa, BANG_CAP_CHUYEN_MON_BUS.Delete_Bai_PostByMa, BANG_CAP_CHUYEN_MON_BUS.DanhSachBang_Cap, x => x.TenBangCap);
            // After the script only row 2 ("C") is left, so adding row 3 gives the name lookup a
            // distinct target.
            BANG_CAP_CHUYEN_MON_BUS.Insert_Bang_Cap(new BANG_CAP_CHUYEN_MON_DTO { Mabangcap = 3, TenBangCap = "D" });
            // Reading row 2 by code confirms the rename from the script persisted.
            Assert.Equal("C", BANG_CAP_CHUYEN_MON_BUS.LayDanhSachBang_CapByMa(2).Single().TenBangCap);
            Assert.Equal(3, BANG_CAP_CHUYEN_MON_BUS.LayDanhSachBang_CapByTenBangCap("D").Single().Mabangcap);
        }

        [Fact]
        public void Levels()
        {
            // CAP_BAC_BUS.Insert_Bang_Cap is the insert for this table; the script expects it and
            // the other delegates to work by Macapbac.
            AddUpdateDeleteList((ma, ten) => new CAP_BAC_DTO { Macapbac = ma, LoaiCapBac = ten }, CAP_BAC_BUS.Insert_Bang_Cap, CAP_BAC_BUS.Update_Cap_BacByMa, CAP_BAC_BUS.Delete_Cap_BacByMa, CAP_BAC_BUS.DanhSach_Cap_Bac, x => x.LoaiCapBac);
            CAP_BAC_BUS.Insert_Bang_Cap(new CAP_BAC_DTO { Macapbac = 3, LoaiCapBac = "D" });
            Assert.Equal("C", CAP_BAC_BUS.LayDanhSach_Cap_BacByMa(2).Single().LoaiCapBac);
            // Row 3 was added after the script, so the lookup by "D" must find exactly that row.
            Assert.Equal(3, CAP_BAC_BUS.LayDanhSach_Cap_BacByLoaiCapBac("D").Single().Macapbac);
        }

        [Fact]
        public void Settings()
        {
            // Settings are keyed by MaThamSo, and GiaTri holds the value as a string.
            Assert.True(THAMSO_BUS.InsertThamSo(new THAMSO_DTO { MaThamSo = 1, TenThamSo = "SoTin", GiaTri = "10" }));
            Assert.True(THAMSO_BUS.InsertThamSo(new THAMSO_DTO { MaThamSo = 2, TenThamSo = "Tuoi", GiaTri = "18" }));
            Assert.True(THAMSO_BUS.UpdateThamSo(new THAMSO_DTO { MaThamSo = 1, TenThamSo = "SoTin", GiaTri = "20" }));
            // The update, found by code 1, changes only its value, and the list in code order
            // gives "20" then "18".
            Assert.Equal(new[] { "20", "18" }, THAMSO_BUS.SelectThamSoAll().Select(t => t.GiaTri));
        }

        [Fact]
        public void SeededCountriesAndCities()
        {
            // No insert comes first, so a new database is expected to already hold one country and
            // three cities.
            Assert.Equal("Việt Nam", QUOC_GIA_BUS.SelectQuocGiaAll().Single().TenQuocGia);
            // By-ID lookups return a single object rather than a list.
            Assert.Equal("Việt Nam", QUOC_GIA_BUS.SelectQuocGiaByID(1).TenQuocGia);
            Assert.Equal(new[] { "Hà Nội", "Hồ Chí Minh", "Đà Nẵng" }, THANHPHO_VUNG_MIEN_BUS.SelectThanhPhoVungMienAll().Select(t => t.TenThanhPho));
            // Đà Nẵng is expected at code 3, the third seeded city.
            Assert.Equal("Đà Nẵng", THANHPHO_VUNG_MIEN_BUS.SelectThanhPhoVungMienByID(3).TenThanhPho);
        }

        [Fact]
        public void SecondInsertWithExistingKeyIsRefused()
        {
            // Each second insert reuses the key of the first with different data and must return
            // false.
            Assert.True(ACCOUNT_BUS.InsertAccount(Account(1, "an", 1, 1)));
            Assert.False(ACCOUNT_BUS.InsertAccount(Account(1, "binh", 1, 1)));
            Assert.True(THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(Tin(1, 1, 1, 1, 100)));
            Assert.False(THONG_TIN_TUYEN_DUNG_BUS.InsertThongTinTuyenDung(Tin(1, 2, 2, 2, 200)));
            Assert.True(APPLY_CV_BUS.Insert_Apply_CV(Don(1, 1, 0, "Dev", "800")));
            Assert.False(APPLY_CV_BUS.Insert_Apply_CV(Don(1, 1, 1, "Tester", "900")));
            // The refused insert left the first application untouched, so its position is still
            // "Dev".
            Assert.Equal("Dev", APPLY_CV_BUS.LayDanhSachApply_CV().Single().ViTriMongMuon);
        }

        [Fact]
        public void UnknownKeysGiveFalseOrNull()
        {
            // On an empty database no account "an" exists, so the update returns false; deleting
            // or updating a missing key also returns false.
            Assert.False(ACCOUNT_BUS.UpdateEmployee(Account(1, "an", 1, 1)));
            // A list lookup with no match returns null, not an empty list, so a caller must check
            // for null before using Count or Select.
            Assert.Null(ACCOUNT_BUS.LayDanhSachAccountByMaAccout(1));
            Assert.False(THONG_TIN_TUYEN_DUNG_BUS.DeleteThongTinTuyenDungByID(1));
            Assert.False(APPLY_CV_BUS.Update_Apply_CVByMa(Don(1, 1, 1, "Dev", "800")));
            Assert.Null(BAI_POST_BUS.LayDanhSachVBai_PostByTenBaiPost("Spam"));
            // Codes 2 and 4 lie just past the seeded country and cities, so these by-ID lookups
            // return null.
            Assert.Null(QUOC_GIA_BUS.SelectQuocGiaByID(2));
            Assert.Null(THANHPHO_VUNG_MIEN_BUS.SelectThanhPhoVungMienByID(4));
        }
    }
}
