using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.References
{
    /// <summary>
    /// Storage-layer base of the problem entity, mapped to the PROBLEM table; each constructor passes
    /// its arguments on to BusinessModel.
    /// </summary>
    public class PROBLEM : BusinessModel
    {
        public PROBLEM()
            : base("PROBLEM", null, null, null)
        {
        }

        public PROBLEM(IBusinessModel outer)
            : base("PROBLEM", null, outer, null)
        {
        }

        public PROBLEM(Transaction transaction)
            : base("PROBLEM", null, null, transaction)
        {
        }

        public PROBLEM(DataRow dataRow)
            : base("PROBLEM", dataRow, null, null)
        { }

        public PROBLEM(DataRow dataRow, IBusinessModel outer)
            : base("PROBLEM", dataRow, outer, null)
        { }

        public PROBLEM(DataRow dataRow, Transaction transaction)
            : base("PROBLEM", dataRow, null, transaction)
        { }
    }
}
