using System.Data;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.References
{
    /// <summary>
    /// Storage-layer base of the equipment entity, mapped to the EQUIPMENT table; each constructor passes
    /// its arguments on to BusinessModel.
    /// </summary>
    public class EQUIPMENT : BusinessModel
    {
        public EQUIPMENT()
            : base("EQUIPMENT", null, null, null)
        {
        }

        public EQUIPMENT(IBusinessModel outer)
            : base("EQUIPMENT", null, outer, null)
        {
        }

        public EQUIPMENT(Transaction transaction)
            : base("EQUIPMENT", null, null, transaction)
        {
        }

        public EQUIPMENT(DataRow dataRow)
            : base("EQUIPMENT", dataRow, null, null)
        { }

        public EQUIPMENT(DataRow dataRow, IBusinessModel outer)
            : base("EQUIPMENT", dataRow, outer, null)
        { }

        public EQUIPMENT(DataRow dataRow, Transaction transaction)
            : base("EQUIPMENT", dataRow, null, transaction)
        { }
    }
}
