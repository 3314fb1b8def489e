using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.References
{
    /// <summary>
    /// Storage-layer base of the process instance detail entity, mapped to the PROINSTDETAIL table; each constructor passes
    /// its arguments on to BusinessModel.
    /// </summary>
    public class PROINSTDETAIL : BusinessModel
    {
        public PROINSTDETAIL()
            : base("PROINSTDETAIL", null, null, null)
        {
        }

        public PROINSTDETAIL(IBusinessModel outer)
            : base("PROINSTDETAIL", null, outer, null)
        {
        }

        public PROINSTDETAIL(Transaction transaction)
            : base("PROINSTDETAIL", null, null, transaction)
        {
        }

        public PROINSTDETAIL(DataRow dataRow)
            : base("PROINSTDETAIL", dataRow, null, null)
        { }

        public PROINSTDETAIL(DataRow dataRow, IBusinessModel outer)
            : base("PROINSTDETAIL", dataRow, outer, null)
        { }

        public PROINSTDETAIL(DataRow dataRow, Transaction transaction)
            : base("PROINSTDETAIL", dataRow, null, transaction)
        { }
    }
}
