using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.References
{
    /// <summary>
    /// Storage-layer base of the problem collection entity, mapped to the PROBLEMCOLLECTION table; each constructor passes
    /// its arguments on to BusinessModel.
    /// </summary>
    public class PROBLEMCOLLECTION : BusinessModel
    {
        public PROBLEMCOLLECTION()
            : base("PROBLEMCOLLECTION", null, null, null)
        {
        }

        public PROBLEMCOLLECTION(IBusinessModel outer)
            : base("PROBLEMCOLLECTION", null, outer, null)
        {
        }

        public PROBLEMCOLLECTION(Transaction transaction)
            : base("PROBLEMCOLLECTION", null, null, transaction)
        {
        }

        public PROBLEMCOLLECTION(DataRow dataRow)
            : base("PROBLEMCOLLECTION", dataRow, null, null)
        { }

        public PROBLEMCOLLECTION(DataRow dataRow, IBusinessModel outer)
            : base("PROBLEMCOLLECTION", dataRow, outer, null)
        { }

        public PROBLEMCOLLECTION(DataRow dataRow, Transaction transaction)
            : base("PROBLEMCOLLECTION", dataRow, null, transaction)
        { }
    }
}
