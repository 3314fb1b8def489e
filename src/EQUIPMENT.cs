/*
 * Extends the References EQUIPMENT type with constructors that only forward to the base, plus a
 * FillCollection helper. The helper passes a where clause to the inherited FillDataTable and
 * builds one EQUIPMENT per returned row, each tied to the querying instance as its outer model.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.Business
{
    public class EQUIPMENT : SuperMap.RealEstate.MainTenance.Storage.References.EQUIPMENT
    {
        public EQUIPMENT()
            : base()
        {
        }

        public EQUIPMENT(IBusinessModel outer)
            : base(outer)
        {
        }

        public EQUIPMENT(Transaction transaction)
            : base(transaction)
        {
        }

        public EQUIPMENT(System.Data.DataRow dataRow)
            : base(dataRow)
        { }

        public EQUIPMENT(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public EQUIPMENT(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        /// <summary>
        /// Parameters may stay null and goes to FillDataTable as given. The results keep the
        /// table's row order, and no rows yield an empty list, not null.
        /// </summary>
        public List<EQUIPMENT> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            var result = new List<EQUIPMENT>();
            var dt = FillDataTable(whereSQLString, Parameters);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                using (var item = new EQUIPMENT(dr, this))
                {
                    result.Add(item);
                }
            }
            return result;
        }

    }
}
