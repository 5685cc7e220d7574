/*
 * Service for customers that post-processes child collections loaded by property name. LoadArray
 * first calls the base loader, then acts on the property. For an empty VisitCurves list it creates
 * a default curve. For Businesses it drops businesses whose IDs also appear among order IDs. For
 * HumanResources it marks contact and address properties for serialization. The gateway and
 * ValidatedKey come from the base class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Common;
using System.Data.Common;
using Rennoria.Data;

namespace Rennoria.Services
{
    /// <summary>
    /// ICustomer服务的实现。
    /// </summary>
    public partial class CustomerService : BaseEntityService<ICustomer, Customer>, ICustomerService<ICustomer>
    {
        public override IEntityArrayResult<T1> LoadArray<T1>(System.Guid key, string propertyName)
        {
            var ret = base.LoadArray<T1>(key, propertyName);
            // An empty, successful VisitCurves load saves a curve copied from the preset for this
            // customer and the current user.
            if (ret.Success && ret.Results.Count() == 0 && propertyName == "VisitCurves")
            {
                VisitCurve preset = VisitCurveService.Preset(gateway);
                gateway.Save<VisitCurve>(new VisitCurve()
                {
                    CustomerID = key,
                    UserID = this.ValidatedKey,
                    Second = preset.Second, Third = preset.Third, Fourth = preset.Fourth, Fifth = preset.Fifth, Last = preset.Last
                });

                // The list is read again, so the caller gets the row just saved.
                return base.LoadArray<T1>(key, propertyName);
            }
            else if (ret.Success && propertyName == "Businesses")
            {
                Func<Business, bool> selector = null;
                {
                    // All order IDs are read as one column; when there are none, Results stays as
                    // the base loaded it.
                    var ids = gateway.From<Order>().Select(Order._.ID).ToSinglePropertyArray();
                    if (ids.Count() > 0)
                    {
                        // A business is kept only if its ID matches no order ID, each order ID
                        // converted through its string form to a Guid. For example, orders {A, B}
                        // and businesses {A, C} leave only C.
                        var bs = ret.Results.Cast<Business>().Where(
                            selector ?? (selector = p => !ids.Any(q => new Guid(Convert.ToString(q)) == p.ID))
                            );
                        BusinessArrayList ba = new BusinessArrayList();
                        ba.AddRange(bs.ToArray());
                        // The filtered list replaces Results through an object cast to the
                        // caller's element type.
                        ret.Results = (IEnumerable<T1>)(object)ba;
                    }
                }
                return ret;
            }
            //处理HumanResource的部分属性，用于序列化
            else if (ret.Success && propertyName == "HumanResources")
            {
                // Each loaded item is cast to HumanResource and given the four property names to
                // include when it is serialized.
                ret.Results.Each(hr => { (hr as HumanResource).SetSerilizableProperties(new string[] { "Address", "HomeContact", "OfficeContact", "PersonalContact" }); });
            }
            return ret;
        }

        public override string DisplayName
        {
            get
            {
                // Fixed Chinese label for customers.
                return "客户";
            }
        }
    }
}
