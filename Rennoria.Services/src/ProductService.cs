/*
 * Product service on the shared entity base that calls ReloadQueries(true) on each product given
 * to its query hook.
 */
using System;
using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.Data;
using NBear.Common;
using System.Data.Common;
using NBear.Common.Repository;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public partial class ProductService : BaseEntityService<IProduct, Product>,
        IProductService<IProduct>
    {
        protected override Action<Product> AfterQueryAction
        {
            get
            {
                return s => s.ReloadQueries(true);
            }
        }

        /// <summary>
        /// Returns the argument's ToString(); a null argument throws NullReferenceException.
        /// </summary>
        private static string ToKeyString(object idString)
        {
            return idString.ToString();
        }
    }
}
