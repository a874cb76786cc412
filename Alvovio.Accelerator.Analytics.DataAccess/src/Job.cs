/*
 * Controls one SQL Server Agent job by name. Enable and Disable call sp_update_job in msdb with
 * @enabled set to 1 or 0, and Execute calls sp_start_job. Each call opens its own connection to
 * msdb on the given server through DBHelper.ExecuteNonQuery and closes it afterwards.
 */
using System.Data.SqlClient;
using System.Data.Common;
using Alvovio.Accelerator.Analytics.DataAccess;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    //represents a job in the database
    public class Job
    {
        //stored proc that marks a job enalbled/disabled
        const string enableJobSp = "sp_update_job";
        const string enableJobSp_JobNameParam = "@job_name";
        const string enableJobSp_EnabledParam = "@enabled";
        const string msDatabase = "msdb";

        ConnectionProvider conn;
        string jobName;

        public Job(string sqlServer, string jobName)
        {
            this.jobName = jobName;
            conn = new ConnectionProvider(DataAccessorBase.GetConnectionString(sqlServer, msDatabase));
        }

        public void Enable()
        {
            EnableJob(true);
        }

        public void Disable()
        {
            EnableJob(false);
        }

        //starts the job
        public void Execute()
        {
            // sp_start_job takes the job name in the same @job_name parameter, so the constant of
            // the update procedure is reused. The procedure returns once the job has started, not
            // when it has finished.
            const string startJobSp = "sp_start_job";
            SqlCommand startJobSpCmd;

            SqlParameter[] parameters = {
                    DBHelper.CreateParameter(enableJobSp_JobNameParam, jobName)
                 };

            startJobSpCmd = DBHelper.CreateStoredProcCommand(startJobSp, parameters);

            DBHelper.ExecuteNonQuery(startJobSpCmd, conn);
        }

        private void EnableJob(bool enabled)
        {
            SqlParameter[] parameters = {
                    DBHelper.CreateParameter(enableJobSp_JobNameParam, jobName),
                    DBHelper.CreateParameter(enableJobSp_EnabledParam,enabled?1:0)
                 };

            SqlCommand enableJobCmd = DBHelper.CreateStoredProcCommand(enableJobSp, parameters);
            DBHelper.ExecuteNonQuery(enableJobCmd, conn);

        }
    }
}
