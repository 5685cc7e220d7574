/*
 * Entity service for Customer that post-processes LoadArray. When an empty "VisitCurves" load
 * succeeds, it saves one VisitCurve under the customer key and loads again. For a successful
 * "HumanResources" load, it marks four contact-related properties of each HumanResource as
 * serializable before returning.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Security.Cryptography;

using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.IoC;
using NBear.Data;
using NBear.Common;
using NBear.IoC.Service;
using Rennoria.Services;

namespace Rennoria.Services
{
	/// <summary>
	/// Entity Service for Customer
	/// </summary>  
	public partial class CustomerService : BaseEntityService<ICustomer, Customer>, ICustomerService<ICustomer>
	{
        public CustomerService()
        {
        }

        public override IEntityArrayResult<T1> LoadArray<T1>(Guid key, string propertyName)
        {
            IEntityArrayResult<T1> cResult = base.LoadArray<T1>(key, propertyName);
            // Count() is checked only after Success. Example: LoadArray<VisitCurve>(k,
            // "VisitCurves") returning zero rows saves a curve with Key = k and returns the second
            // load.
            if (cResult.Success && cResult.Results.Count() == 0 && propertyName == "VisitCurves")
            {
                // The saved curve has HumanResource 0 and fixed visit and update times. The result
                // of Save is not checked; the reload is returned whatever it holds.
                gateway.Save<VisitCurve>(new VisitCurve()
                {
                    Key = key,
                    HumanResource = 0,
                    VisitTime = new DateTime(2006, 1, 1),
                    LastUpdateTime = new DateTime(2006, 1, 1)
                });
                return base.LoadArray<T1>(key, propertyName);
            }
            else if (cResult.Success && propertyName == "HumanResources")
            {
                // Reached only on success with propertyName "HumanResources". Each result is cast
                // with as and has Address, HomeContact, OfficeContact and PersonalContact named
                // for serialization.
                cResult.Results.Each(res =>
                {
                    var staff = res as HumanResource;
                    staff.SetSerilizableProperties(new string[] { "Address", "HomeContact", "OfficeContact", "PersonalContact" });
                });
            }

            return cResult;
        }
	}
}
