/*
 * Adds pass-through constructors to the References IMAGE type, plus FillCollection, which turns
 * the rows FillDataTable returns for a where clause into IMAGE objects.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.Business
{
    public class IMAGE : SuperMap.RealEstate.MainTenance.Storage.References.IMAGE
    {
        public IMAGE()
            : base()
        {
        }

        public IMAGE(IBusinessModel outer)
            : base(outer)
        {
        }

        public IMAGE(Transaction transaction)
            : base(transaction)
        {
        }

        public IMAGE(System.Data.DataRow dataRow)
            : base(dataRow)
        { }

        /// <summary>
        /// FillCollection calls this overload with itself as outer, so every loaded row object
        /// refers back to the instance that ran the query.
        /// </summary>
        public IMAGE(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public IMAGE(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        public List<IMAGE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            var result = new List<IMAGE>();
            // The optional Parameters dictionary is forwarded unchanged, null included.
            var dt = FillDataTable(whereSQLString, Parameters);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                using (var item = new IMAGE(dr, this))
                {
                    result.Add(item);
                }
            }
            return result;
        }

    }
}
