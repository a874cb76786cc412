using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Department partitions and the departments in each. The server takes and returns them as a
    /// PartitionDS: one Partition row a partition, one PartitionCase row a department in it. No
    /// try/catch here, so server exceptions, whose message is a resource key, reach the caller.
    /// </summary>
    public class DepartmentPartitionService : MiddleTierAccessBase
    {
        public static IList<DepartmentPartitionEntity> Get()
        {
            PartitionDS ds = DepartmentPartitionRBO.Get();
            IList<DepartmentPartitionEntity> partitions = new List<DepartmentPartitionEntity>();
            foreach (PartitionDS.PartitionRow row in ds.Partition.Rows)
            {
                DepartmentPartitionEntity partition = new DepartmentPartitionEntity(row.PartitionID, row.Name,
                    row.IsDescriptionNull() ? string.Empty : row.Description);
                partition.Departments = new ObservableCollection<DepartmentEntity>();
                foreach (PartitionDS.PartitionCaseRow caseRow in ds.PartitionCase.Rows)
                {
                    if (caseRow.PartitionID == row.PartitionID)
                    {
                        partition.Departments.Add(new DepartmentEntity(caseRow.CaseID, caseRow.CaseName));
                    }
                }
                partitions.Add(partition);
            }
            return partitions;
        }

        /// <summary>
        /// A new partition carries ID -1; the server gives it its ID.
        /// </summary>
        public static void Add(DepartmentPartitionEntity partition)
        {
            DepartmentPartitionRBO.Add(ToDataSet(partition));
        }

        public static void Update(DepartmentPartitionEntity partition)
        {
            DepartmentPartitionRBO.Update(ToDataSet(partition));
        }

        public static void Delete(DepartmentPartitionEntity partition)
        {
            DepartmentPartitionRBO.Delete(ToDataSet(partition));
        }

        static PartitionDS ToDataSet(DepartmentPartitionEntity partition)
        {
            PartitionDS ds = new PartitionDS();
            ds.Partition.AddPartitionRow(partition.ID, partition.Name, partition.Description);
            if (partition.Departments != null)
            {
                foreach (DepartmentEntity department in partition.Departments)
                {
                    ds.PartitionCase.AddPartitionCaseRow(partition.ID, department.ID, department.Name);
                }
            }
            return ds;
        }

        static IRBO_DepartmentPartition DepartmentPartitionRBO
        {
            get { return RBOClientInstance.GetRBO<IRBO_DepartmentPartition>("DepartmentPartition"); }
        }
    }
}
