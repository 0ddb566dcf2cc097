/*
 * CapturePunchMachineData creates an empty table, passes it to CaptureUniqueData and returns that
 * method's result, which is a new empty DataTable. The other methods likewise return a new empty
 * DataTable, false or 0.
 */
using Reckoner;
using Reckoner.References;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace talvoVio.Payroll.Attendance.Upload_Attendance
{
    class CommonFunction
    {
        internal CommonFunction()
        {

        }

		public DataTable CapturePunchMachineData(int MachineNo)
		{
			DataTable Dt = new DataTable();
			DataTable DtRtn = CaptureUniqueData(Dt);
			return DtRtn;
		}

		public DataTable FindMachineInformation()
		{
			DataTable DtRtn = new DataTable();
			return DtRtn;
		}

		public DataTable CaptureUniqueData(DataTable Dt)
		{
			DataTable DtUnique = new DataTable();
			return DtUnique;
		}

		public DataTable CaptureDataFromFile()
		{
			DataTable DtRtn = new DataTable();
			return DtRtn;
		}
		public bool SavePunchMachineData(DataTable Dt, bool FileFlag)
		{
			bool IsSaved = false;
			return IsSaved;
		}

		public int DataIntergity(string MachineId,string EmpRefNo,string PunchTime)
        {
            int RetVal = 0;
            return (RetVal);
        }
    }
}
