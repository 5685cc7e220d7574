/*
 * Entity service for Memo that subscribes to AfterFound in its constructor and sets Content to
 * null on each memo the base class reports as found.
 */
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
	/// Entity Service for Memo
	/// </summary>  
	public partial class MemoService : BaseEntityService<IMemo, Memo>, IMemoService<IMemo>
	{
        public MemoService()
        {
            // The entity is changed in place after it is found, so callers get memos without
            // Content.
            AfterFound += new EntityEventHandler<Memo>(res =>
            {
                //暂不返回正文
                res.Content = null;
            });
        }   
	}
}
