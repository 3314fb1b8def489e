/*
 * Adds forwarding constructors and FillCollection to the References PROINSTDETAIL type.
 * FillCollection passes a where clause and optional parameters to the inherited FillDataTable and
 * wraps each returned row as a PROINSTDETAIL.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.Business
{
    public class PROINSTDETAIL : SuperMap.RealEstate.MainTenance.Storage.References.PROINSTDETAIL
    {
        public PROINSTDETAIL()
            : base()
        {
        }

        public PROINSTDETAIL(IBusinessModel outer)
            : base(outer)
        {
        }

        public PROINSTDETAIL(Transaction transaction)
            : base(transaction)
        {
        }

        public PROINSTDETAIL(System.Data.DataRow dataRow)
            : base(dataRow)
        { }

        /// <summary>
        /// FillCollection uses this overload with itself as outer, so detail rows loaded together
        /// all point back to the one querying instance.
        /// </summary>
        public PROINSTDETAIL(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public PROINSTDETAIL(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        public List<PROINSTDETAIL> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            var result = new List<PROINSTDETAIL>();
            var dt = FillDataTable(whereSQLString, Parameters);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                using (var item = new PROINSTDETAIL(dr, this))
                {
                    result.Add(item);
                }
            }
            // The list holds one entry per row in table order and is empty, not null, when the
            // table has no rows.
            return result;
        }

    }
}
