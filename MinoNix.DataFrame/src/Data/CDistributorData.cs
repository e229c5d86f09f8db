/*
 * Holds one distributor's micro-port array. The constructor allocates eight slots, all null until
 * filled.
 */
namespace MinoNix.DataFrame.Data
{
    public class CDistributorData
    {
        private CMicroPortData[] m_MicroDataList;
        public CMicroPortData[] m_listMicroPortData
        {
            get { return m_MicroDataList; }
            set { m_MicroDataList = value; }
        }
        public CDistributorData()
        {
           m_listMicroPortData = new CMicroPortData[8];
        }
    }
}
