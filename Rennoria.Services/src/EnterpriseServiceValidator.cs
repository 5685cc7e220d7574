/*
 * Supplies a ValidationHandler that accepts a call only when its ValidatableData has a
 * ValidatedKey and a Version and a SessionToken row matches that key and Key. On a match it
 * replaces the data's Version and ClientIP with the token's values.
 */
using System;
using NBear.IoC;
using Rennoria.Common;
using NBear.Data;
using Rennoria.Entities;
using NBear.IoC.Service;
using Rennoria.Interfaces;

namespace Rennoria.Services
{
    /// <summary>
    /// 企业服务的验证
    /// </summary>
    public class EnterpriseServiceValidator: IValidator
    {
        /// <summary>
        /// 获取当前使用的验证模式
        /// </summary>
        public ValidationHandler Validator
        {
            get { return (s) => 
            {
	            if (s == null)
		            return false;
	
	            var result = s.Current<ValidatableData>();
	            if (result == null)
		            return false;
	
	            if (result.ValidatedKey != null && result.Version != null)
	            {
		            // A new gateway is created on every check.
		            var gate = ServiceFactory.Default.CreateGateway();
		            var result2 = gate.QueryFirstOf<SessionToken>(new { ID = result.ValidatedKey.Value, Key = result.Key });
		            if (result2 == null)
			            return false;
	
		            // Version.Parse throws if the stored version string is malformed.
		            result.Version = Version.Parse(result2.Version);
		            result.ClientIP = result2.ClientIP;
		            return true;
	            }
	
	            return false;
            }; }
        }
    }
}
