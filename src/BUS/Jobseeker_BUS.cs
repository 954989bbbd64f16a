/*
 * Business layer for job-seeker records that generates new IDs from the existing ones and guards
 * insert, update and delete with CheckJobSeekerByID before calling DAO.JOBSEEKER_DAO.
 */
using System.Collections.Generic;
namespace BUS
{
    public class JOBSEEKER_BUS
    {
        /// <summary>
        /// Builds the next ID by scanning every existing ID for the largest and adding one, so gaps
        /// left by deletions are not reused; IDs {3, 7, 5} give 8, and an empty list gives 1.
        /// </summary>
        public static int PhatSinhMa()
        {
            List<int> ListID = SelectID_JobSeekerAll();
            // Because MAX starts at 0, IDs that are zero or negative never raise the result above
            // 1.
            int MAX = 0;
            foreach(int ID in ListID)
            {
                if(MAX<ID)
                { MAX = ID; }
            }
            MAX++;
            return MAX;
        }
        public static bool InsertJobSeeker(DTO.JOBSEEKER_DTO JobSeeker)
        {
            if (DAO.JOBSEEKER_DAO.CheckJobSeekerByID(JobSeeker.Ma) == true)
            {
                return false;
            }
            else
            {
                return DAO.JOBSEEKER_DAO.InsertJobSeeker(JobSeeker);
            }
        }
        public static bool UpdateJobSeeker(DTO.JOBSEEKER_DTO JobSeeker)
        {
            if (DAO.JOBSEEKER_DAO.CheckJobSeekerByID(JobSeeker.Ma) == true)
            {
                return DAO.JOBSEEKER_DAO.UpdateJobSeeker(JobSeeker);
            }
            else
            {
                return false;
            }
        }
        public static bool DeleteJobSeekerByID(int ma)
        {
            if (DAO.JOBSEEKER_DAO.CheckJobSeekerByID(ma) == true)
            {
                return DAO.JOBSEEKER_DAO.DeleteJobSeekerByMa(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.JOBSEEKER_DTO> SelectJobSeekerAll()
        {
            return DAO.JOBSEEKER_DAO.SelectJobSeekerAll();
        }
        public static List<int> SelectID_JobSeekerAll()
        {
            return DAO.JOBSEEKER_DAO.SelectID_JobSeekerAll();
        }
    }
}
