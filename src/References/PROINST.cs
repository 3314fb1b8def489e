using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.References
{
    /// <summary>
    /// Storage-layer base of the process instance entity, mapped to the PROINST table; each constructor passes
    /// its arguments on to BusinessModel.
    /// </summary>
    public class PROINST : BusinessModel
    {
        public PROINST()
            : base("PROINST", null, null, null)
        {
        }

        public PROINST(IBusinessModel outer)
            : base("PROINST", null, outer, null)
        {
        }

        public PROINST(Transaction transaction)
            : base("PROINST", null, null, transaction)
        {
        }

        public PROINST(DataRow dataRow)
            : base("PROINST", dataRow, null, null)
        { }

        public PROINST(DataRow dataRow, IBusinessModel outer)
            : base("PROINST", dataRow, outer, null)
        { }

        public PROINST(DataRow dataRow, Transaction transaction)
            : base("PROINST", dataRow, null, transaction)
        { }
    }
}
