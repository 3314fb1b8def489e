using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.References
{
    /// <summary>
    /// Storage-layer base of the image entity, mapped to the IMAGE table; each constructor passes
    /// its arguments on to BusinessModel.
    /// </summary>
    public class IMAGE : BusinessModel
    {
        public IMAGE()
            : base("IMAGE", null, null, null)
        {
        }

        public IMAGE(IBusinessModel outer)
            : base("IMAGE", null, outer, null)
        {
        }

        public IMAGE(Transaction transaction)
            : base("IMAGE", null, null, transaction)
        {
        }

        public IMAGE(DataRow dataRow)
            : base("IMAGE", dataRow, null, null)
        { }

        public IMAGE(DataRow dataRow, IBusinessModel outer)
            : base("IMAGE", dataRow, outer, null)
        { }

        public IMAGE(DataRow dataRow, Transaction transaction)
            : base("IMAGE", dataRow, null, transaction)
        { }
    }
}
