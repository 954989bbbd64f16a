/*
 * Stores JOBSEEKER rows, each a code Ma with a HoTen name. It offers a check, insert, update by
 * Ma, delete by Ma, a full list and a list of codes only, all ordered by Ma.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class JOBSEEKER_DAO
    {
        public static bool CheckJobSeekerByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM JOBSEEKER WHERE Ma = @0", ma);
        }

        public static bool InsertJobSeeker(JOBSEEKER_DTO JobSeeker)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO JOBSEEKER VALUES (@0, @1)", JobSeeker.Ma, JobSeeker.HoTen);
        }

        public static bool UpdateJobSeeker(JOBSEEKER_DTO JobSeeker)
        {
            // Only HoTen is changed; an unknown Ma gives false.
            return DataProvider.ExecuteNonQuery("UPDATE JOBSEEKER SET HoTen = @1 WHERE Ma = @0", JobSeeker.Ma, JobSeeker.HoTen);
        }

        public static bool DeleteJobSeekerByMa(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM JOBSEEKER WHERE Ma = @0", ma);
        }

        public static List<JOBSEEKER_DTO> SelectJobSeekerAll()
        {
            return DataProvider.ExecuteQuery<JOBSEEKER_DTO>("SELECT * FROM JOBSEEKER ORDER BY Ma");
        }

        public static List<int> SelectID_JobSeekerAll()
        {
            // Only Ma is selected, so HoTen stays unset on the temporary DTOs before they are
            // reduced to an ascending list of codes. An empty table gives an empty list.
            return DataProvider.ExecuteQuery<JOBSEEKER_DTO>("SELECT Ma FROM JOBSEEKER ORDER BY Ma").ConvertAll(JobSeeker => JobSeeker.Ma);
        }
    }
}
