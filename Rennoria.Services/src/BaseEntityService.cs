/*
 * Gives one entity type its create, read, update, delete, transfer and share operations through an
 * NBear Gateway, and narrows most queries and updates to rows owned by the current caller's UserID
 * or EmployeeID. Each public operation converts the interface-typed argument to TEntity, stamps
 * owner and date fields through SetConditon, and runs virtual before and after hooks around the
 * gateway call inside one transaction. BeginTransaction, CommitTransaction and CloseTransaction
 * let an instance either own its transactions or join one passed to its constructor. The
 * parameterless constructor also applies pending SQL upgrade scripts and records progress in the
 * CURRENT_VERSION setting. SharedObject rows record which items were shared with whom; listing,
 * raw queries, Delete, Share and CancelShare all read or maintain them.
 */
using NBear.Data;
using System;
using NBear.Common;
using System.Collections.Generic;
using System.Data;
using Rennoria.Interfaces;
using Rennoria.Entities;
using System.Reflection;
using NBear.IoC;
using System.Data.Common;
using Rennoria.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Rennoria.Services
{
    public partial class BaseEntityService<TInterface, TEntity> : BaseService, IEntityService<TInterface>, IRemovableService, ISharableObjectService where TInterface : class, IEntity where TEntity : BaseEntity, TInterface, new()
    {
        /// <summary>
        /// Null when the parameterless constructor ran; the gateway property then falls back to
        /// ServiceFactory.Default.CreateGateway on every read.
        /// </summary>
        private Gateway _gateway;
        /// <summary>
        /// An outer transaction handed in by the caller. When set, BeginTransaction returns it
        /// instead of opening a new one.
        /// </summary>
        private DbTransaction _trans;
        /// <summary>
        /// Becomes true the first time BeginTransaction returns the injected _trans and is never
        /// reset. From then on CommitTransaction and CloseTransaction do nothing, so the owner of
        /// the outer transaction decides when to commit and close.
        /// </summary>
        private bool _sharedDbTransaction;

        public BaseEntityService()
        {
            // Runs the upgrade check whenever a service is built without an injected gateway; the
            // static _updated flag makes the later calls return at once.
            UpdateDbScripts();
        }

        /// <summary>
        /// This constructor skips UpdateDbScripts, so a service built to join an existing
        /// transaction never runs upgrade scripts.
        /// </summary>
        public BaseEntityService(Gateway gateway, System.Data.Common.DbTransaction trans)
        {
            this._gateway = gateway;
            this._trans = trans;
        }

        protected Gateway gateway
        {
            get
            {
                return this._gateway ?? ServiceFactory.Default.CreateGateway();
            }
        }

        /// <summary>
        /// Guards only the final version write and the setting of _updated, not the script run
        /// before them.
        /// </summary>
        private static object _lock = new object();
        /// <summary>
        /// Static, so each closed generic type keeps one cache shared by all of its instances.
        /// EntityConfiguration(Type) fills it on first use.
        /// </summary>
        private static Dictionary<Type, EntityConfiguration> _entityConfigurations = new Dictionary<Type, EntityConfiguration>();
        /// <summary>
        /// Becomes true after a full upgrade run or after a script fails. It stays false when the
        /// provider directory is missing, so that directory check repeats on every construction.
        /// </summary>
        private static bool _updated = false;

        /// <summary>
        /// Brings the database up to the executing assembly's version. It reads the stored version,
        /// picks the script files in the range (stored, current], runs them in version order, and
        /// then writes the assembly version back.
        /// </summary>
        private void UpdateDbScripts()
        {
            if (BaseEntityService<TInterface, TEntity>._updated) { return;}

            // Scripts are looked up under Data\DbProviders below the application base directory.
            // If that directory is missing the method returns without touching the stored version.
            var dbProviderDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\DbProviders");
            if (!Directory.Exists(dbProviderDir))
            {
                return;
            }

            // The target version is the version of the assembly that holds this class, not of any
            // caller's assembly.
            Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
            Version dbVersion = null;
            // A missing CURRENT_VERSION row is created with the value of new Version(). dbVersion
            // then stays null, so ValidVersion accepts every script up to the current version.
            var entity = gateway.Find<SystemSettings>(SystemSettings._.Name == "CURRENT_VERSION");
            if (entity != null)
            {
                // new Version throws if the stored text does not parse; that exception escapes the
                // constructor.
                dbVersion = new Version(entity.Value);
            }
            else
            {
                gateway.Save<SystemSettings>(new SystemSettings { Name = "CURRENT_VERSION", Value =new Version().ToString() });
            }

            if (dbVersion != null && dbVersion >= currentVersion)
            {
                return;
            }

            // File names without the extension must parse as a Version. Sorting compares Version
            // objects, not strings, so 1.9.dbprovider runs before 1.10.dbprovider, which a text
            // sort would reverse.
            var versionFiles = from f in Directory.GetFiles(dbProviderDir, "*.dbprovider")
                               where ValidVersion(currentVersion, dbVersion, f)
                               orderby new Version(Path.GetFileNameWithoutExtension(f))
                               select f;

            // The LINQ query is deferred, so its filtering and ordering run when Each enumerates
            // it, inside this try.
            try
            {
                versionFiles.Each(f => UpdateDbScripts(File.ReadAllText(f), new Version(Path.GetFileNameWithoutExtension(f))));
            }
            catch (Exception)
            {
                // The failed script's error is logged; the version stays at the last script that
                // worked, so the next start tries the failed one again.
                BaseEntityService<TInterface, TEntity>._updated = true;
                // Returning here skips the final write of the assembly version.
                return;
            }
            // After every script succeeds, the stored value jumps to the assembly version even if
            // the newest script is older. Example: scripts up to 1.3 with assembly 1.4 store 1.4.
            lock (_lock)
            {
                gateway.Update<SystemSettings>(new PropertyItem[] { SystemSettings._.Value },
                    new object[] { currentVersion.ToString() },
                    SystemSettings._.Name == "CURRENT_VERSION");
                BaseEntityService<TInterface, TEntity>._updated = true;
            }
        }

        /// <summary>
        /// Accepts a file whose name-version v satisfies dbVersion &lt; v &lt;= currentVersion;
        /// with no stored version only the upper bound applies. Example: stored 1.1, current 1.3
        /// accepts 1.2 and 1.3 and rejects 1.1 and 1.4. A name that does not parse returns false
        /// through the catch.
        /// </summary>
        private bool ValidVersion(Version currentVersion, Version dbVersion, string f)
        {
            try
            {
                Version v = new Version(Path.GetFileNameWithoutExtension(f));
                if (dbVersion == null)
                {
                    return v <= currentVersion;
                }

                return v > dbVersion && v <= currentVersion;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the section of one script file that belongs to the active database provider, and
        /// stores this script's version in the same transaction, so a script counts as applied only
        /// if its SQL succeeded.
        /// </summary>
        private void UpdateDbScripts(string content, Version version)
        {
            string providerType = gateway.Db.DbProvider.ToString();
            // The provider's string form is split on dots, and the last segment loses the text
            // "DbProvider". Example: a provider whose string ends in ".SqlServerDbProvider" gives
            // the key "SqlServer".
            string key = providerType.Split('.').Last().Replace("DbProvider", "");
            // Multiline and case-insensitive: the key must start a line and be followed by a
            // brace-delimited body, with only whitespace after the closing brace. The body cannot
            // contain a closing brace but may span several lines. Only the first match is used.
            Regex re = new Regex("^" + key + @"\{(?<sql>[^\}]+)?\}\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            var m = re.Match(content);
            // A file with no section for this provider is skipped without error, and the later
            // version write still moves past it.
            if (!m.Success)
            {
                return;
            }
            string sql = m.Groups["sql"].Value.Trim();

            // On the parameterless path _trans is null, so this is a fresh ReadUncommitted
            // transaction that this method commits and closes itself.
            using (var trans = this.BeginTransaction())
            {
                try
                {
                    this.gateway.Db.ExecuteNonQuery(trans, CommandType.Text, sql);
                    // Writing the version after each script keeps the progress made so far if a
                    // later script fails.
                    this.gateway.Update<SystemSettings>(new PropertyItem[] { SystemSettings._.Value },
                      new object[] { version.ToString() },
                      SystemSettings._.Name == "CURRENT_VERSION",
                      trans);
                    CommitTransaction(trans);
                    try
                    {
                        // Any failure to write to the event log is swallowed so that logging
                        // cannot undo an upgrade that is already committed.
                        System.Diagnostics.EventLog.WriteEntry("Pinecrest", "升级数据库到版本" + version + "成功。");
                    }
                    catch
                    {
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    try
                    {
                        System.Diagnostics.EventLog.WriteEntry("Pinecrest", "尝试升级数据库到版本" + version + "失败。错误详情：\r\n" + ex.ToString(),
                        System.Diagnostics.EventLogEntryType.Error);
                    }
                    catch
                    {
                    }
                    // Rethrowing reaches the catch around Each in UpdateDbScripts(), which stops
                    // the remaining files.
                    throw;
                }
                finally
                {
                    CloseTransaction(trans);
                }
            }
        }

        /// <summary>
        /// Returns the injected transaction and marks it shared, or else opens a new
        /// ReadUncommitted transaction on the gateway. Each caller pairs this with
        /// CommitTransaction and CloseTransaction, which check the shared flag.
        /// </summary>
        protected DbTransaction BeginTransaction()
        {
            if (this._trans != null)
            {
                this._sharedDbTransaction = true;
                return this._trans;
            }

            return gateway.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
        }

        protected void CommitTransaction(DbTransaction trans)
        {
            // Commits only a transaction this instance opened; a joined transaction is left for
            // its owner.
            if (!this._sharedDbTransaction) { trans.Commit(); }
        }

        /// <summary>
        /// Discards any exception from Rollback. The methods in this file call trans.Rollback
        /// directly, so their rollback errors propagate.
        /// </summary>
        protected void RollbackTransaction(DbTransaction trans)
        {
            try
            {
                trans.Rollback();
            }
            catch (Exception)
            {
            }
        }

        protected void CloseTransaction(DbTransaction trans)
        {
            // Closes only a transaction this instance opened.
            if (!this._sharedDbTransaction)
            {
                gateway.CloseTransaction(trans);
            }
        }

        /// <summary>
        /// Orders newest first when the interface has a public instance property named DateCreated,
        /// using that name as raw order text. Otherwise, or if the reflection lookup throws, it
        /// uses the default order.
        /// </summary>
        protected virtual NBear.Common.OrderByClip DefaultOrder
        {
            get
            {
                try
                {
                    if (typeof(TInterface).GetProperty("DateCreated", BindingFlags.Instance | BindingFlags.Public) != null)
                    {
                        return new OrderByClip("DateCreated DESC");
                    }
                }
                catch(Exception)
                {
                }
                return NBear.Common.OrderByClip.Default;
            }
        }

        /// <summary>
        /// Always asks for typeof(TEntity), the only key this file uses.
        /// </summary>
        private static EntityConfiguration EntityConfiguration()
        {
            return EntityConfiguration(typeof(TEntity));
        }

        /// <summary>
        /// The cache is keyed by the given type, but the value is always built from a new TEntity.
        /// </summary>
        private static EntityConfiguration EntityConfiguration(Type type)
        {
            if (!_entityConfigurations.ContainsKey(type))
            {
                _entityConfigurations[type] = Activator.CreateInstance<TEntity>().GetEntityConfiguration();
            }
            return _entityConfigurations[type];
        }

        /// <summary>
        /// 获取指定实体的限制条件
        /// </summary>
        protected virtual NBear.Common.WhereClip UserCondition
        {
            // Order of precedence: a ValidatedKey with a UserID column wins, then an EmployeeID
            // with an EmployeeID column, and otherwise no restriction. Example: if ValidatedKey is
            // set but the table has no UserID column, the EmployeeID test is tried next. Column
            // presence is checked by MappingName.
            get
            {
                if (this.ValidatedKey != null && EntityConfiguration().Properties.Any(p => p.MappingName == "UserID"))
                {
                    //当前用户是服务器端访问的受限实体 
                    return new NBear.Common.PropertyItem("UserID") == this.ValidatedKey.Value;
                }

                if (ServiceFactory.Default.EmployeeID != null && EntityConfiguration().Properties.Any(p => p.MappingName == "EmployeeID"))
                {
                    //当前用户是自服务端访问
                    //检查当前实体是否具有EmployeeID属性,很遗憾,
                    //这里我们只能使用一个硬编码的字符串, 类似Hibernate的JPQL
                    return new NBear.Common.PropertyItem("EmployeeID") == ServiceFactory.Default.EmployeeID.Value;
                }
                else
                {
                    //当前用户是密钥访问
                    return NBear.Common.WhereClip.All;
                }
            }
        }

        /// <summary>
        /// 带表前缀的面向后端使用的用户限制条件
        /// </summary>
        protected virtual NBear.Common.WhereClip UserConditionWithPrefix
        {
            get
            {
                // Needs TEntity to declare a public static field named _. It is read before either
                // branch, so a type without it fails even when the result would be All.
                var userConditionObj = typeof(TEntity).GetField("_", BindingFlags.Static | BindingFlags.Public).GetValue(null);

                if (this.ValidatedKey != null)
                {
                    //当前用户是服务器端访问的受限实体 
                    if (EntityConfiguration().Properties.Any(p => p.MappingName == "UserID"))
                    {
                        // Unlike UserCondition, the column item comes from the entity's own
                        // metadata object rather than a bare PropertyItem built from a name.
                        return (PropertyItem)userConditionObj.GetType().GetProperty("UserID").GetValue(userConditionObj, null) == this.ValidatedKey.Value;
                    }
                }

                if (ServiceFactory.Default.EmployeeID != null)
                {
                    //当前用户是自服务端访问
                    //检查当前实体是否具有EmployeeID属性,很遗憾,
                    //这里我们只能使用一个硬编码的字符串, 类似Hibernate的JPQL
                    if (EntityConfiguration().Properties.Any(p => p.MappingName == "EmployeeID"))
                    {
                        return (PropertyItem)userConditionObj.GetType().GetProperty("EmployeeID").GetValue(userConditionObj, null) == ServiceFactory.Default.EmployeeID.Value;
                    }
                    
                }

                //当前用户是密钥访问
                return NBear.Common.WhereClip.All;
            }
        }

        /// <summary>
        /// 追加对当前客户操作的实体的条件
        /// </summary>
        /// <param name="clip">操作的源实体表达式</param>
        protected virtual NBear.Common.WhereClip AppendConditon(NBear.Common.WhereClip clip)
        {
            //1.先创建当前用户的实体条件
            NBear.Common.WhereClip condition = UserCondition;

            //如果有限制.则增加更多的条件
            condition = condition && clip;

            // The result is the caller restriction ANDed with the supplied clip.
            return condition;
        }

        /// <summary>
        /// Adds one equality per primary-key column, qualified as ViewName.column, to the caller
        /// restriction. Values are matched to keys by position. Example: a single ID key gives the
        /// UserCondition AND ViewName.ID equal to the first value. Passing fewer values than there
        /// are keys makes pkValues[i++] throw.
        /// </summary>
        protected virtual NBear.Common.WhereClip AppendPkCondition(params object[] pkValues)
        {
            // AppendWhereAnd's return value is ignored, so it changes clip in place; cloning keeps
            // those additions off the clip UserCondition returned, which in the unrestricted case
            // is WhereClip.All.
            WhereClip clip = (WhereClip)UserCondition.Clone();
            var entityConfiguration = Activator.CreateInstance<TEntity>().GetEntityConfiguration();
            int i = 0;
            var pks = entityConfiguration.GetPrimaryKeyProperties();
            pks.Each(k => {
                NBear.Common.ExpressionFactory.AppendWhereAnd(clip, NBear.Common.ExpressionFactory.CreateColumnExpression(entityConfiguration.ViewName+'.'+k.MappingName, k.DbType), QueryOperator.Equal, ExpressionFactory.CreateParameterExpression(k.DbType, pkValues[i++]));
            });
            return clip;
        }

        /// <summary>
        /// 设置基本的操作内容
        /// </summary>
        protected virtual void SetConditon(TEntity entity)
        {
            //插入操作所属人
            //1.如果是密钥访问,需要赋值相应的属性

            if (this.ValidatedKey != null)
            {
                //当前用户是服务器端访问的受限实体 
                ConversionHelper.SetProperty(entity, "UserID", this.ValidatedKey.Value);
            }


            //2.如果是客户端身份访问
            if (ServiceFactory.Default.EmployeeID != null)
            {
                // Both owner fields can be stamped on one entity when a validated key and an
                // employee context are both present.
                ConversionHelper.SetProperty(entity, "EmployeeID", ServiceFactory.Default.EmployeeID.Value);
            }

            //以下过程主要设置创建时间和修改时间
            if(this.IsNewlyAdded(entity))
            {
                // IsNewlyAdded decides, from the explicit flag or from an empty primary key,
                // whether the entity gets DateCreated or DateModified; the other field is left
                // alone.
                ConversionHelper.SetProperty(entity, "DateCreated", DateTime.Now);
            }else{
                ConversionHelper.SetProperty(entity, "DateModified", DateTime.Now);
            }
        }

        #region IEntityService<TInterface> Members

        /// <summary>
        /// The key goes through AppendPkCondition, so a row that belongs to another user comes back
        /// as no entity rather than as an error.
        /// </summary>
        public virtual IEntitySingleResult<TInterface> GetEntity(Guid key)
        {
            return Castor.CastEntity<TInterface>(delegate
            {
                var entity = gateway.From<TEntity>().Where(AppendPkCondition(key)).ToFirst<TEntity>();

                this.SetRelatedProperties(entity);
                // AfterLoadAction runs only when a row was found and a subclass supplies the
                // action.
                if (entity != null && this.AfterLoadAction != null) { this.AfterLoadAction(entity); }

                return entity;
            });
        }

        /// <summary>
        /// Returns the caller's own rows in DefaultOrder. For sharable types it then appends each
        /// item shared to the current employee, loading each with a separate Find.
        /// </summary>
        public virtual IEntityArrayResult<TInterface> List()
        {
            return Castor.CastEntityArray<TInterface>(delegate
            {
                var items = gateway.From<TEntity>().Where(this.UserCondition).OrderBy(this.DefaultOrder).ToArray<TEntity>();
                if (typeof(ISharableObject).IsAssignableFrom(typeof(TEntity)))
                {
                    //将共享进行转换
                    SharedObject[] sharedObjs = gateway.From<SharedObject>().Where(SharedObject._.EntityName == typeof(TEntity).Name &&
                        (SharedObject._.To == ServiceFactory.Default.EmployeeID)).ToArray<SharedObject>();

                    // Shared items are appended after the ordered rows, so they do not follow
                    // DefaultOrder. Example: 3 own rows and 2 shares give 5 items, the last two in
                    // SharedObject order.
                    if (sharedObjs != null && sharedObjs.Count() > 0)
                    {
                        sharedObjs.Each(so =>
                            {
                                // Rebuilds the array once per share; no check is made for an item
                                // that is already in the list.
                                items = items.Concat(new TEntity[] { gateway.Find<TEntity>(so.ItemID) }).ToArray();
                            });
                    }
                }

                // Related-property marking and AfterCountAndListAction apply to own and shared
                // items alike.
                items.Each(entity => {
                    this.SetRelatedProperties(entity);
                    if (this.AfterCountAndListAction != null) { this.AfterCountAndListAction(entity); }
                });
                
                return items;
            });
        }

        /// <summary>
        /// Same filter and order as List, but without shared items or AfterCountAndListAction. The
        /// caller names which related properties to mark serializable instead of
        /// GetRelatedPropertyNames.
        /// </summary>
        public IEntityArrayResult<TInterface> ListWithIncludes(params string[] relatedProperties)
        {
            return Castor.CastEntityArray<TInterface>(delegate
            {
                var items = gateway.From<TEntity>().Where(this.UserCondition).OrderBy(this.DefaultOrder).ToArray<TEntity>();

                items.Each(entity =>
                {
                    entity.SetSerilizableProperties(relatedProperties);
                });

                return items;
            });
        }

        /// <summary>
        /// Converts the argument to TEntity by copying fields and stamps owner and date fields. It
        /// attaches existing related objects, then runs OnAdd, Save and AfterAdd in one transaction
        /// and returns Save's result.
        /// </summary>
        public virtual ISingleResult<int> Add(TInterface newEntity1)
        {
            return Castor.Cast<int>(delegate
            {
                //将创建的实体转换到指定的商业服务实体类
                TEntity newEntity = ConversionHelper.ConvertToByFields<TEntity>(newEntity1);
                //存入一些未设置的关键信息.

                //1.限制条件
                this.SetConditon(newEntity);

                //2.关联的对象全部为新增属性
                newEntity.GetToSaveRelatedPropertyObjects()
                    .Values.Each(((relatedList) => relatedList.Each(relatedItem =>
                    {
                        BaseEntity relatedEntity = (BaseEntity)relatedItem;
                        // Related items that already exist are attached to tracking if they are
                        // not yet attached; new ones are left as they are.
                        if (!IsNewlyAdded(relatedEntity))
                        {
                            if (!relatedEntity.IsAttached())
                            {
                                relatedEntity.Attach();
                            }
                        }

                        SetConditon(newEntity);
                    })));


                // Joins the injected transaction when there is one, so a failure here also rolls
                // back the caller's outer work.
                DbTransaction trans = BeginTransaction();
                {
                    try
                    {
                        int result = 0;
                        // OnAdd receives the entity by ref and may replace it; the replacement is
                        // what gets saved and passed to AfterAdd.
                        OnAdd(ref newEntity, trans);
                        result = this.gateway.Save<TEntity>(newEntity, trans);
                        AfterAdd(newEntity, trans);

                        CommitTransaction(trans);
                        return result;
                    }
                    catch
                    {
                        // Rollback runs even on a joined transaction, so the owner's transaction
                        // is rolled back too.
                        trans.Rollback();
                        throw;
                    }
                    finally
                    {
                        CloseTransaction(trans);
                    }
                }

            });
        }

        /// <summary>
        /// Like Add, but for an update. It first refuses to save a shared item owned by someone
        /// else, then makes sure a detached entity is attached with its changes marked.
        /// </summary>
        public virtual ISingleResult<int> Save(TInterface modifiedEntity)
        {
            return Castor.Cast<int>(delegate
            {
                //将创建的实体转换到指定的商业服务实体类
                TEntity modifiedEntity1 = ConversionHelper.ConvertToByFields<TEntity>(modifiedEntity);

                if (modifiedEntity1 is ISharableObject)
                {
                    object p = ConversionHelper.GetProperty(modifiedEntity1, "EmployeeID");
                    if (p != null)
                    {
                        // Compares against a nullable current EmployeeID. When the caller has no
                        // EmployeeID the two differ and the save is refused.
                        if ((Guid)p != ServiceFactory.Default.EmployeeID)
                        {
                            throw new ServerSideException(true, "共享" + this.DisplayName + "不能编辑");
                        }
                    }
                }

                //存入一些未设置的关键信息.
                //1.限制条件
                this.SetConditon(modifiedEntity1);

                //若是附加态的实体,则应该附加上去
                if (!modifiedEntity1.IsAttached())
                {
                    // A detached entity, such as one sent by a client, is attached so that Save
                    // issues an update.
                    gateway.Attach(modifiedEntity1);
                    // With zero or one property marked modified, every property is marked so that
                    // the update writes all columns; with two or more, only those are written.
                    if(modifiedEntity1.GetModifiedProperties().Count <= 1)
                    {
                        modifiedEntity1.SetAllPropertiesAsModified();
                    }
                }

                modifiedEntity1.GetToSaveRelatedPropertyObjects()
                    .Values.Each(((relatedList) => relatedList.Each(relatedItem =>
                    {
                        BaseEntity relatedEntity = (BaseEntity)relatedItem;
                        if (!IsNewlyAdded(relatedEntity))
                        {
                            if (!relatedEntity.IsAttached())
                            {
                                relatedEntity.Attach();
                            }
                        }
                        SetConditon(modifiedEntity1);
                    })));

                DbTransaction trans = BeginTransaction();
                {
                    try
                    {
                        int result = 0;
                        // OnUpdate can replace the entity by ref before it is saved, as OnAdd
                        // does.
                        OnUpdate(ref modifiedEntity1, trans);
                        result = this.gateway.Save<TEntity>(modifiedEntity1, trans);
                        this.AfterUpdate(modifiedEntity1, trans);

                        CommitTransaction(trans);
                        return result;
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                    finally
                    {
                        CloseTransaction(trans);
                    }
                }
            });
        }

        /// <summary>
        /// Hook run inside the update transaction after the save; empty by default.
        /// </summary>
        protected virtual void AfterUpdate(TEntity entity, DbTransaction trans)
        {
        }

        /// <summary>
        /// Refuses the delete when a stamped UserID or EmployeeID does not match the caller. It
        /// then deletes the entity, any share records for it and its to-delete related objects in
        /// one transaction, with BeforeDelete and AfterDelete around the delete.
        /// </summary>
        public virtual IVoidResult Delete(TInterface entity)
        {
            return Castor.Cast(delegate
            {
                //将创建的实体转换到指定的商业服务实体类
                TEntity entity1 = ConversionHelper.ConvertToByFields<TEntity>(entity);
                var p = ConversionHelper.GetProperty<TEntity>(entity1, "UserID");

                // The UserID check only applies under a validated key, and only when the entity
                // carries a UserID value.
                if (this.ValidatedKey != null)
                {
                    if (p != null) 
                    {
                        if ((Guid)p != this.ValidatedKey.Value)
                        {
                            throw new UnauthorizedAccessException("不能删除对象。");
                        }
                    }
                }

                // Both branches compare EmployeeID the same way; the sharable branch throws
                // ServerSideException and the other UnauthorizedAccessException.
                if (entity1 is ISharableObject)  //如果是共享类型,则创建者也可以删除
                {
                    var p1 = ConversionHelper.GetProperty(entity1, "EmployeeID");

                    if (p1 != null)
                    {
                        if ((Guid)p1 != ServiceFactory.Default.EmployeeID)
                        {
                            throw new Rennoria.Interfaces.ServerSideException(true, "共享" + this.DisplayName + "不能删除");
                        }
                    }
                }
                else //否则要产生权限的约束
                {
                   
                    var p2 = ConversionHelper.GetProperty(entity1, "EmployeeID");

                    if (p2 != null)
                    {
                        if ((Guid)p2 != ServiceFactory.Default.EmployeeID)
                        {
                            throw new UnauthorizedAccessException("不能删除对象。");
                        }
                    }
                }

                // Related objects to delete are attached so the gateway can remove them as
                // existing rows.
                var ents = entity1.GetToDeleteRelatedPropertyObjects().Values;
                ents.Each(ie => ie.Each(e =>
                {
                    if (!((NBear.Common.Entity)e).IsAttached())
                    {
                        ((NBear.Common.Entity)e).Attach();
                    }
                }));

                DbTransaction trans = BeginTransaction();
                {
                    try
                    {
                        BeforeDelete(entity1, trans);
                        this.gateway.Delete<TEntity>(entity1, trans);
                        // Share records are matched by ItemID or by a Memo equal to the ID text,
                        // and the ID is read from the original interface argument.
                        if (typeof(ISharableObject).IsAssignableFrom(typeof(TEntity)))
                        {
                            this.gateway.Delete<SharedObject>(
                                SharedObject._.ItemID == ((ISharableObject)entity).ID || SharedObject._.Memo == ((ISharableObject)entity).ID.ToString(),
                                trans);
                        }
                      
                        AfterDelete(entity1, trans);
                        CommitTransaction(trans);
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                    finally
                    {
                        CloseTransaction(trans);
                    }
                }
            });
        }

        /// <summary>
        /// Hook run inside the delete transaction before the entity is removed; empty by default.
        /// </summary>
        protected virtual void BeforeDelete(TEntity entity, DbTransaction trans)
        {
        }

        /// <summary>
        /// Hook run inside the delete transaction after the entity and its share records are
        /// removed; empty by default.
        /// </summary>
        protected virtual void AfterDelete(TEntity entity, DbTransaction trans)
        {
        }

        /// <summary>
        /// Refuses a key that some employee other than the caller has shared, then loads it through
        /// GetEntity, so the caller restriction applies, and passes it to Delete(TInterface). This
        /// check and the rethrow run outside any Castor delegate.
        /// </summary>
        public virtual IVoidResult Delete(Guid key)
        {
            //永远不要试图删除一个共享对象
            if (gateway.Exists<SharedObject>(SharedObject._.ItemID == key && SharedObject._.From != ServiceFactory.Default.EmployeeID))
            {
                throw new ServerSideException(true, "共享条目不能删除");
            }

            var result = GetEntity(key);
            if (result.Success)
            {
                return this.Delete(result.Result);
            }
            else
            {
                // A key that is not found or not visible rethrows the failure carried by the load
                // result.
                throw result.LastException;
            }
        }

        /// <summary>
        /// ANDs the given where with UserCondition; shared items are not included. AfterQueryAction
        /// runs once per row.
        /// </summary>
        public virtual IEntityArrayResult<TInterface> Search(NBear.Common.WhereClip where)
        {
            return Castor.CastEntityArray<TInterface>(delegate
            {
                where = where && this.UserCondition;
                var items = gateway.FindArray<TEntity>(where, this.DefaultOrder);
                items.Each(entity =>
                {
                    this.SetRelatedProperties(entity);
                    if (this.AfterQueryAction != null) { this.AfterQueryAction(entity); }
                });
                return items;
            });
        }

        /// <summary>
        /// Returns rows as object arrays whose columns follow exps, which Join fills for the
        /// requested properties. The condition is prefixed because the query joins tables. Shared
        /// rows matching the same where are appended afterwards.
        /// </summary>
        public virtual IArrayResult<object[]> SearchRawWithFields(NBear.Common.WhereClip where, params string[] properties)
        {
            return Castor.Cast<object[]>(delegate
            {
                List<NBear.Common.ExpressionClip> exps = new List<NBear.Common.ExpressionClip>();

                var result = gateway.From<TEntity>().Join<TEntity>(ref exps, properties).Where(this.UserConditionWithPrefix && where).Select(exps.ToArray()).OrderBy(this.DefaultOrder).ToDataReader();
                List<object[]> rows = new List<object[]>();
                // Each row is copied out of the reader before the next Read.
                while (result.Read()) { rows.Add(result.ToArray()); }

                //Add shared objects
                AddSharedObjects(exps, rows, properties, where);

                return rows;
            });
        }

        /// <summary>
        /// Reads one property of the entity with the given key. A property whose type implements
        /// IEntity is loaded by reloading the whole entity; any other property is read as a single
        /// column with FindScalar.
        /// </summary>
        public virtual ISingleResult<T1> Load<T1>(Guid key, string propertyName)
        {
            return Castor.Cast<T1>(delegate
            {
                TEntity relatedEntity = new TEntity();
                relatedEntity.SetPrimaryKeyValues(key);
                gateway.Attach(relatedEntity);
                
                //获取属性名.
                var propertyFromRelabedEntity = typeof(TEntity).GetProperties().FirstOrDefault(p => p.Name == propertyName);

                // The name must match a public property of TEntity exactly; an unknown name
                // returns default(T1), for example null or 0.
                if (propertyFromRelabedEntity == null)
                {
                    return default(T1);
                }

                // Only a property whose declared type is assignable to IEntity goes this way; any
                // other type, collections included, takes the scalar query below.
                if (typeof(IEntity).IsAssignableFrom(propertyFromRelabedEntity.PropertyType))
                    //属性是关联实体
                {
                    //需要重新加载一次,将集合也加载出来,否则该集合会是null.
                    relatedEntity = gateway.From<TEntity>().Where(AppendPkCondition(key)).ToFirst<TEntity>();
                    // AppendPkCondition applies the caller restriction, so another user's entity
                    // returns default(T1).
                    if (relatedEntity == null)
                    {
                        return default(T1);
                    }

                    //必须解除与Gateway的关联,否则下次调用时将尝试在数据库中匹配这个实体的值,然后返回错误的实体
                    T1 property = (T1)ConversionHelper.GetProperty<TEntity>(relatedEntity, propertyName);
                    var baseEntityResult = property as BaseEntity;
                    if (baseEntityResult != null)
                    {
                        baseEntityResult.Detach();
                    }
                    return property;
                }
                else
                {
                    //属性不是集合
                    FieldInfo fi = typeof(TEntity).GetField("_");

                    // Reads the static _ field's ID item to build the key test for the scalar
                    // query.
                    object userConditionObj = fi.GetValue(null);
                    PropertyInfo pkp = fi.FieldType.GetProperty("ID", BindingFlags.Public | BindingFlags.Instance);
                    PropertyItem pkCondition = (PropertyItem)pkp.GetValue(userConditionObj, null);

                    // Selects the single named column where ID equals the key and the caller
                    // restriction holds, and casts the value to T1.
                    return (T1)this.gateway.FindScalar<TEntity>((pkCondition == key) && this.UserCondition, OrderByClip.Default, new PropertyItem(propertyName));
                }
            });
        }

        /// <summary>
        /// Reloads the entity under the caller restriction and returns the named property as a
        /// sequence of T1; a missing or hidden entity gives an empty array.
        /// </summary>
        public virtual IEntityArrayResult<T1> LoadArray<T1>(Guid key, string propertyName) where T1 : IEntity
        {
            return Castor.CastEntityArray<T1>(delegate
            {
                TEntity relatedEntity = gateway.From<TEntity>().Where(AppendPkCondition(key)).ToFirst<TEntity>();
                if (relatedEntity == null)
                {
                    return new T1[0];
                }
                return (IEnumerable<T1>)ConversionHelper.GetProperty<TEntity>(relatedEntity, propertyName);
            });
        }

        /// <summary>
        /// With useTransaction true, every item shares one transaction that is committed at the
        /// end. With false, each item gets its own transaction. Either way a failing item is
        /// recorded by name and the loop continues. Example: 5 entities with the second failing
        /// give (4, [name of the second]). In the shared mode, items saved before and after the
        /// failure are committed together.
        /// </summary>
        public virtual ISingleResult<Rennoria.Interfaces.Tuple<int, string[]>> AddRange(TInterface[] entitiesToAdd, bool useTransaction)
        {
            return Castor.Cast<Rennoria.Interfaces.Tuple<int, string[]>>(delegate
            {
                int rows = 0;
                // In per-item mode trans stays null until the first item opens its own
                // transaction.
                DbTransaction trans = useTransaction ? this.BeginTransaction() : null;
                List<String> failedNames = new List<string>();
                try
                {
                    entitiesToAdd.Each(entityToAdd =>
                    {
                        TEntity newEntity = ConversionHelper.ConvertToByFields<TEntity>(entityToAdd);
                        this.SetConditon(newEntity);
                        try
                        {
                            if (!useTransaction)
                            {
                                // Per-item mode opens a transaction for each entity, so every
                                // success is committed on its own.
                                trans = BeginTransaction();
                            }

                            this.OnAdd(ref newEntity, trans);
                            this.gateway.Save<TEntity>(newEntity, trans);
                            this.AfterAdd(newEntity, trans);
                            rows++;
                            if (!useTransaction && trans != null)
                            {
                                CommitTransaction(trans);
                            }
                        }
                        catch
                        {
                            // The failing item's Title, or Name when Title is null, is reported
                            // and the exception is not rethrown.
                            failedNames.Add(GetEntityName(newEntity));
                            
                            if (!useTransaction && trans != null)
                            {
                                trans.Rollback();
                            }
                        }
                        finally
                        {
                            if (!useTransaction && trans != null)
                            {
                                CloseTransaction(trans);
                            }
                        }
                    });

                    if (useTransaction && trans != null)
                    {
                        CommitTransaction(trans);
                    }
                }
                catch
                {
                    // Only exceptions raised outside the per-item try, for example from
                    // ConvertToByFields or SetConditon, reach here; they roll back the shared
                    // transaction and end the whole call.
                    if (useTransaction && trans != null)
                    {
                        trans.Rollback();
                    }
                    throw;
                }
                finally
                {
                    if (useTransaction && trans != null)
                    {
                        CloseTransaction(trans);
                    }
                }

                return Rennoria.Interfaces.Tuple.Create<int, string[]>(rows, failedNames.ToArray());
            });
        }

        /// <summary>
        /// 实体的显示名称(标题或名称), 用于报告添加失败的实体
        /// </summary>
        private string GetEntityName(TEntity entity)
        {
            // Name is used only when the Title property's value is null.
            return Convert.ToString(ConversionHelper.GetProperty(entity, "Title") ?? ConversionHelper.GetProperty(entity, "Name"));
        }

        #endregion

        /// <summary>
        /// 用来转交用户实体
        /// </summary>
        public IVoidResult Transfer(IEnumerable<TInterface> entities, Guid to)
        {
            // Hands the work to a new TransferringService for this entity pair.
            return new TransferringService<TInterface,TEntity>().Transfer(entities, to);
        }

        public IVoidResult Transfer(IEnumerable<string> keys, Guid to)
        {
            return new TransferringService<TInterface, TEntity>().Transfer(keys, to);
        }

        public IVoidResult TransferAll(Guid from, Guid to)
        {
            // Uses the non-generic TransferringService, which covers more than this entity type.
            return new TransferringService().TransferAll(from, to);
        }

        /// <summary>
        /// 将from名下的本类实体全部转交给to, 所属人字段的选择与Transfer相同
        /// </summary>
        internal override void TransferOwned(Guid from, Guid to)
        {
            // Moves every row owned by from to to with one bulk update. It does not apply the
            // caller restriction and does not use a transaction.
            var et = EntityConfiguration();
            // Owner column: OwnerKeyName if a subclass overrides it, else Employee if such a
            // property exists, else EmployeeID. Example: an entity with only EmployeeID gives an
            // update of EmployeeID from from to to.
            var element = this.OwnerKeyName ?? (et.Properties.Any(p => p.Name == "Employee") ? "Employee" : "EmployeeID");
            // If no property's Name or MappingName matches the chosen column, nothing is updated
            // and no error is raised.
            if (et.Properties.Any(p => p.Name == element || p.MappingName == element))
            {
                gateway.Update<TEntity>(new PropertyItem[] { new PropertyItem(element) }, new object[] { to }, new PropertyItem(element) == from);
            }
        }

        /// <summary>
        /// 批量执行一系列指定的实体操作
        /// </summary>
        public IVoidResult BatchProcess(IEnumerable<ObjectRow<TInterface>> items)
        {
            // Queues deletes, inserts and updates between BeginBatch and EndBatch, then runs them
            // together. It bypasses SetConditon, the caller restriction and the On/After hooks.
            return Castor.Cast<bool>(delegate
                {
                    // Count enumerates items once to size the batch, and Each enumerates it again.
                    gateway.BeginBatch(items.Count());
                    items.Each((item)=>{
                    
                    TEntity entity = ConversionHelper.ConvertToByFields<TEntity>(item.Entity);
                    // Only UserID is stamped here; EmployeeID and date fields are left as sent.
                    if (ValidatedKey != null) //客户服务器模式下的临时设置
                    {
                        entity.SetValue("UserID", ValidatedKey.Value);
                    }

                    if (item.State == EntityState.Deleted)
                    {
                        gateway.Delete<TEntity>(entity); return;
                    }

                    if (item.State == EntityState.Added)
                    {
                        gateway.Save(entity); return;
                    }

                    // A Modified item is attached first so that Save issues an update. Items in
                    // any other state are skipped.
                    if (item.State == EntityState.Modified)
                    {
                        gateway.Attach(entity);
                        gateway.Save(entity); return;
                    }
                    });
                    gateway.EndBatch();
                    gateway.ExecutePendingBatchOperations();
                   return true;
                });
        }

        #region IEntityService<TInterface> Members

        /// <summary>
        /// Runs inside the add transaction before Save and may replace the entity through ref.
        /// </summary>
        protected virtual void OnAdd(ref TEntity entity, DbTransaction trans)
        {
        }

        /// <summary>
        /// Runs inside the add transaction after Save and before commit.
        /// </summary>
        protected virtual void AfterAdd(TEntity entity, DbTransaction trans)
        {
        }

        /// <summary>
        /// Runs inside the update transaction before Save and may replace the entity through ref.
        /// </summary>
        protected virtual void OnUpdate(ref TEntity entity, DbTransaction trans)
        {
        }

        #endregion

        /// <summary>
        /// 加载单个实体(GetEntity)后对实体的处理
        /// </summary>
        protected virtual Action<TEntity> AfterLoadAction
        {
            // Null by default; GetEntity checks for null before calling it.
            get { return null; }
        }

        /// <summary>
        /// 查询(Search)后对每个实体的处理
        /// </summary>
        protected virtual Action<TEntity> AfterQueryAction
        {
            // Null by default; Search checks for null before calling it.
            get { return null; }
        }

        /// <summary>
        /// 列表(List)后对每个实体的处理
        /// </summary>
        protected virtual Action<TEntity> AfterCountAndListAction
        {
            // Null by default; List checks for null before calling it.
            get { return null; }
        }

        /// <summary>
        /// Null by default, which makes SetRelatedProperties do nothing.
        /// </summary>
        protected virtual string[] GetRelatedPropertyNames()
        {
            return null;
        }

        /// <summary>
        /// An explicit IsNewlyAdded flag on the entity wins. Without one, the first primary key
        /// value decides: null, Guid.Empty or int 0 means new. Example: a Guid ID still equal to
        /// Guid.Empty with no flag returns true. An entity with no primary key throws.
        /// </summary>
        protected bool IsNewlyAdded(BaseEntity obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            if (obj.IsNewlyAdded != null)
            {
                return obj.IsNewlyAdded ?? false;
            }
            PropertyConfiguration pkp = obj.GetEntityConfiguration().GetPrimaryKeyProperties().FirstOrDefault();
            if (pkp != null)
            {
                return IsEmptyTypeValue(Entity.GetPrimaryKeyValues(obj).First());
            }

            throw new ArgumentException("该实体没有主键。");
        }

        /// <summary>
        /// Recognises empty values only for null, Guid and int. Example: a long 0 or an empty
        /// string returns false, so such an entity counts as existing.
        /// </summary>
        private bool IsEmptyTypeValue(object objValue)
        {
            if (objValue == null)
            {
                return true;
            }

            Type objType = objValue.GetType();

            // For a boxed value the runtime type is exact, so this test holds only when the value
            // is a Guid.
            if (objType.IsAssignableFrom(typeof(Guid)))
            {
                return Guid.Empty.Equals(objValue);
            }
            else if (objType.IsAssignableFrom(typeof(int)))
            {
                return 0.Equals(objValue);
            }
            return false;
        }

        /// <summary>
        /// Marks the subclass's chosen related properties serializable on the entity before it is
        /// returned.
        /// </summary>
        protected void SetRelatedProperties(TEntity entity)
        {
            var properties = GetRelatedPropertyNames();
            if (properties != null)
            {
                entity.SetSerilizableProperties(properties);
            }
        }

        #region ISpecialService Members


        /// <summary>
        /// Turns the names into PropertyItems and pairs them with the values by position. The where
        /// is ANDed with UserCondition, so only the caller's rows change. No date or owner stamping
        /// happens here.
        /// </summary>
        public IVoidResult UpdateProperties(string[] propertyNames, object[] propertyValues, WhereClip where)
        {
            return Castor.Cast(delegate
            {
                PropertyItem[] properties = propertyNames.Select(n => new PropertyItem(n)).ToArray();
                gateway.Update<TEntity>(properties, propertyValues, where && this.UserCondition);
            });
        }

        public IVoidResult UpdateProperty(string propertyName, object propertyValue, Guid primaryKey)
        {
            string[] properties = new string[] { propertyName };
            object[] propertyValues = new object[] { propertyValue };
            // Matches on an unprefixed column named ID.
            return this.UpdateProperties(properties, propertyValues, new PropertyItem("ID") == primaryKey);
        }

        public IVoidResult UpdateProperties(string[] propertyNames, object[] propertyValues, Guid primaryKey)
        {
            return this.UpdateProperties(propertyNames, propertyValues, new PropertyItem("ID") == primaryKey);
        }

        public IVoidResult UpdateProperty(string propertyName, object propertyValue, WhereClip where)
        {
            string[] properties = new string[] { propertyName };
            object[] propertyValues = new object[] { propertyValue };
            return this.UpdateProperties(properties, propertyValues, where);
        }

        #endregion

        #region ISpecialService Members

        /// <summary>
        /// 仅获取实体的部分属性
        /// </summary>
        public IEntityArrayResult<TInterface> ListWithFields(params string[] properties)
        {
            // Builds partial entities in which only the listed properties are filled from each
            // reader row. Shared items are not included, and SetRelatedProperties is not called.
            return Castor.CastEntityArray<TInterface>(delegate
            {
                List<NBear.Common.ExpressionClip> exps = new List<NBear.Common.ExpressionClip>();

                var result = gateway.From<TEntity>().Join<TEntity>(ref exps, properties).Where(this.UserCondition).Select(exps.ToArray()).OrderBy(this.DefaultOrder).ToDataReader();
                List<TEntity> entities = new List<TEntity>();
                while (result.Read())
                {
                    TEntity entity = new TEntity();
                    entity.SetPropertyValues(result, properties);
                    entities.Add(entity);
                }

                return entities.ToArray();
            });
        }

        /// <summary>
        /// Like SearchRawWithFields with no extra filter. AdditionalJoin may add joins and columns
        /// before the query runs, and shared rows are appended afterwards with no extra where.
        /// </summary>
        public virtual IArrayResult<object[]> ListRawWithFields(params string[] properties)
        {
            return Castor.Cast<object[]>(delegate
            {
                List<NBear.Common.ExpressionClip> exps = new List<NBear.Common.ExpressionClip>();

                FromSection fromSection = gateway.From<TEntity>().Join<TEntity>(ref exps, properties);
                // Both arguments are by ref, so a subclass can swap the from-section and add to
                // the selected expressions.
                this.AdditionalJoin(ref fromSection, ref exps);
                var result = fromSection.Where(this.UserConditionWithPrefix)
                    .Select(exps.ToArray()).OrderBy(this.DefaultOrder).ToDataReader();
                List<object[]> rows = new List<object[]>();
                while (result.Read()) { rows.Add(result.ToArray()); }
                //Add shared objects
                AddSharedObjects(exps, rows, properties, NBear.Common.WhereClip.All);

                return rows;
            });
        }

        /// <summary>
        /// Default adds no joins.
        /// </summary>
        protected virtual void AdditionalJoin(ref FromSection from, ref List<ExpressionClip> exps)
        {
        }

        /// <summary>
        /// Add the shared entity to the object result list.
        /// </summary>
        protected virtual void AddSharedObjects(List<ExpressionClip> exps, List<object[]> objects, string[] properties, WhereClip additionalWhere)
        {
            // Appends, after the caller's rows, rows of this type shared to the current employee,
            // by joining SharedObject on the entity's first primary-key column. Only sharable
            // types are handled.
            if (typeof(ISharableObject).IsAssignableFrom(typeof(TEntity)))
            {
                //将共享进行转换
                EntityConfiguration sharedObjectEc = new SharedObject().GetEntityConfiguration();
                EntityConfiguration ec = new TEntity().GetEntityConfiguration();
                // Example: table Orders with key column ID gives the join text "Orders.ID =
                // SharedObject.ItemID".
                string join = ec.MappingName + "." + ec.GetPrimaryKeyProperties().First().MappingName +  " = SharedObject.ItemID";
                // Shares are matched by the entity class name and by the current employee as
                // receiver.
                var sharedCondition = SharedObject._.EntityName == typeof(TEntity).Name &&
                        (SharedObject._.To == ServiceFactory.Default.EmployeeID);

                // A null or empty extra where is left out instead of being ANDed in.
                if (!WhereClip.IsNullOrEmpty(additionalWhere))
                {
                    sharedCondition = sharedCondition && additionalWhere;
                }

                var queryResult = gateway.From<TEntity>().Join<TEntity>(ref exps, properties)
                    .Join(sharedObjectEc, sharedObjectEc.MappingName, new WhereClip(join, null, null, null))
                    .Where(sharedCondition).Select(exps.ToArray()).OrderBy(this.DefaultOrder).ToDataReader();
                while (queryResult.Read()) { objects.Add(queryResult.ToArray()); }
            }
        }

        #endregion

        /// <summary>
        /// Returns the selected columns of one row found by key under the prefixed caller
        /// restriction. If no row matches it throws ArgumentOutOfRangeException.
        /// </summary>
        public ISingleResult<object[]> GetRawEntityFields(Guid key, params string[] properties)
        {
            return Castor.Cast<object[]>(delegate
            {
                List<NBear.Common.ExpressionClip> exps = new List<NBear.Common.ExpressionClip>();

                var result = gateway.From<TEntity>().Join<TEntity>(ref exps, properties).Where(HackForRawFieldOperation(key) && this.UserConditionWithPrefix).Select(exps.ToArray()).OrderBy(this.DefaultOrder).ToDataReader();
                
                if (result.Read())
                {
                    return result.ToArray();
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            });
        }

        /// <summary>
        /// Same query as GetRawEntityFields with the unprefixed restriction. It returns a partial
        /// entity, or null when nothing matches.
        /// </summary>
        public IEntitySingleResult<TInterface> GetEntityFields(Guid key, params string[] properties)
        {
            return Castor.CastEntity<TInterface>(delegate
            {
                List<NBear.Common.ExpressionClip> exps = new List<NBear.Common.ExpressionClip>();

                var result = gateway.From<TEntity>().Join<TEntity>(ref exps, properties).Where(HackForRawFieldOperation(key) && this.UserCondition).Select(exps.ToArray()).OrderBy(this.DefaultOrder).ToDataReader();

                if (result.Read())
                {
                    TEntity entity = new TEntity();
                    entity.SetPropertyValues(result, properties);
                    return entity;
                }
                else
                {
                    return null;
                }
            });
        }

        #region Rawbased Methods

        /// <summary>
        /// 为兼容raw方式而提供
        /// </summary>
        private WhereClip HackForRawFieldOperation(Guid key)
        {
            // When TEntity has an ID property, builds a key equality from the static _ field's ID
            // item. Otherwise it returns All, the key is not used, and the callers get the first
            // row the reader yields under the caller restriction.
            EntityConfiguration ec = EntityConfiguration();
            var properties = ec.Properties;
            if (properties.Any(p => p.Name == "ID"))
            {
                FieldInfo fi = typeof(TEntity).GetField("_");

                object userConditionObj = fi.GetValue(null);
                PropertyInfo pkp = fi.FieldType.GetProperty("ID", BindingFlags.Public | BindingFlags.Instance);
                PropertyItem pkCondition = (PropertyItem)pkp.GetValue(userConditionObj, null);

                return pkCondition == key;
            }
            return WhereClip.All;
        }

        /// <summary>
        /// Converts the raw row with ToEntity and an empty property-name list, then goes through
        /// Add with its hooks and owner stamping.
        /// </summary>
        public ISingleResult<int> AddRawWithFields(object[] row)
        {
            return this.Add(row.ToEntity<TEntity>(new string[0]));
        }

        /// <summary>
        /// Converts the raw row the same way and goes through Save.
        /// </summary>
        public ISingleResult<int> SaveRawWithFields(object[] row)
        {
            return this.Save(row.ToEntity<TEntity>(new string[0]));
        }

        /// <summary>
        /// Each tuple names an entity class in Rennoria.Entities, an operation and a raw row. The
        /// matching service's Add, Save or Delete is called by name. The first failed result throws
        /// and stops the rest. Example: with three tuples and the second failing, the first has
        /// already run its own operation and the third never runs.
        /// </summary>
        public ISingleResult<IResult[]> BatchProcessRawWithFields(params Rennoria.Interfaces.Tuple<string,EntityOperation, object[]>[] objects)
        {
            return Castor.Cast<IResult[]>(delegate
            {
                List<IResult> results = new List<IResult>(objects.Length);
                Type entityType = null;
                EntityOperation op;
                BaseEntity entity = null;
                IResult result = null;
                objects.Each((object_)=>{

                    // The type is looked up by namespace-qualified name in the Rennoria.Entities
                    // assembly.
                    entityType = Type.GetType("Rennoria.Entities." + object_.Item1 + ", Rennoria.Entities");
                    op = object_.Item2;
                    entity = object_.Item3.ToEntity(entityType, new string[0]);

                    // A tuple for which no service can be created is skipped silently and adds no
                    // result.
                    object service = this.CreateService(entityType); if (service == null) { return; }

                    switch (op)
                    {
                        case EntityOperation.Add: result = (IResult)service.ExecuteMethod("Add", entity); break;
                        case EntityOperation.Update: result = (IResult)service.ExecuteMethod("Save", entity); break;
                        case EntityOperation.Delete: result = (IResult)service.ExecuteMethod("Delete", entity); break;
                    }

                    if (result != null && result.Success)
                    {
                        results.Add(result);
                    }
                    else
                    {
                        throw result.LastException;
                    }
                });

                return results.ToArray();
            });
        }

        #endregion

        public virtual string OwnerKeyName
        {
            get
            {
                return null;
            }
        }

        #region IRemovableService Members

        public virtual string DisplayName
        {
            get { return "资源"; }
        }

        /// <summary>
        /// Checks that the caller may hand over each key, prefixes its title, notifies the receiver
        /// and saves any title change, all in one transaction. Afterwards one bulk update sets the
        /// owner column for all keys.
        /// </summary>
        public IVoidResult Transfer(string fullTypeName, Guid[] keys, Guid to)
        {
            return Castor.Cast(delegate
            {

                // The owner column is chosen as in TransferOwned, except that EmployeeID is used
                // without checking that such a column exists.
                var element = "EmployeeID";
                var et = Activator.CreateInstance<TEntity>().GetEntityConfiguration();
                if (this.OwnerKeyName == null)
                {
                    if (et.Properties.Any(p => p.Name == "Employee"))
                    {
                        element = "Employee";
                    }
                }
                else
                {
                    element = this.OwnerKeyName;
                }
                string pk = "ID";
                // A mapped base entity means the ID column is ambiguous in the joined query, so it
                // is qualified with this entity's table name.
                if (!String.IsNullOrEmpty(et.BaseEntity))
                {
                    pk = et.MappingName + ".ID";
                }
                DbTransaction t = this.BeginTransaction();
                {
                    try
                    {
                        // EmployeeID.Value throws when there is no current employee, before any
                        // key is touched.
                        var empl = this.gateway.Find<Employee>(ServiceFactory.Default.EmployeeID.Value);
                        keys.Each((k) =>
                        {
                            var obj = gateway.Find<TEntity>(k); //Use find instead of From, to avoid permition verification.
                            
                            // A shared item may be handed over only by the employee it belongs to;
                            // other items must be visible under AppendPkCondition.
                            if (obj is ISharableObject) //共享的对象不能转交。
                            {
                               var v = ConversionHelper.GetProperty(obj, "EmployeeID");
                                if (v != null)
                                {
                                    if ((Guid)v != ServiceFactory.Default.EmployeeID.Value)
                                    {
                                        throw new ServerSideException(true, "共享" + this.DisplayName + "不能转交");
                                    }
                                }
                            }
                            else if (!gateway.Exists<TEntity>(AppendPkCondition(k))) //他人的对象不能转交。
                            {
                                throw new ServerSideException(true, "他人的" + this.DisplayName + "不能转交");
                            }

                            this.BeforeTransfer(obj, empl, to, t);
                            // Name is used when Title is null or empty, while BeforeTransfer falls
                            // back to Name only when Title is null.
                            var t1 = (string)ConversionHelper.GetProperty(obj,"Title");
                            if (String.IsNullOrEmpty(t1))
                            {
                                t1 = (string)ConversionHelper.GetProperty(obj,"Name");
                            }

                            // The notification goes to the receiver. Its Memo carries the sender's
                            // name, DisplayName, the title and the time as yyyy-MM-dd HH:mm.
                            var notify = new Notification
                            {
                                Title = DisplayName + "转交",
                                Date = DateTime.Now,
                                EmployeeID = to,
                                Memo = empl.Name + " 给您转交了一个" + DisplayName + "\r\n标题：[" + t1 + "]\r\n时间："
                                + DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                                RealDate = DateTime.Now,
                                Time = DateTime.Now
                            };
                            this.gateway.Save<Notification>(notify, t);
                            // BeforeTransfer's title prefix marks the entity as modified, so it is
                            // saved here.
                            if (obj.IsModified())
                            {             
                                this.gateway.Save<TEntity>(obj, t);
                            }
                            this.AfterTransfer(obj, empl, to, t);
                        });
                        // Runs once after all keys pass. Example: with keys [a, b], if b is
                        // refused the exception rolls back a's notification and title change, and
                        // no owner changes.
                        this.gateway.Update<TEntity>(new PropertyItem[] { new PropertyItem(element) },
                            new object[] { to },
                            new PropertyItem(pk).In(keys.Cast<object>().ToArray()),
                            t);
                        this.CommitTransaction(t);
                    }
                    catch
                    {
                        t.Rollback();
                        throw;
                    }
                    finally
                    {
                        this.CloseTransaction(t);
                    }

                }
            });
        }

        /// <summary>
        /// For each key: removes the caller's earlier share to the same receiver, refuses to
        /// reshare a share owned by someone else, tags the title, notifies the receiver and inserts
        /// a new SharedObject, all in one transaction.
        /// </summary>
        public IVoidResult Share(string fullTypeName, Guid[] keys, Guid to)
        {
            return Castor.Cast(delegate
            {

                DbTransaction t = this.BeginTransaction();
                {
                    try
                    {
                        var empl = this.gateway.Find<Employee>(ServiceFactory.Default.EmployeeID.Value);
                        keys.Each((k) =>
                        {
                            // Deleting first means that sharing the same item to the same person
                            // again replaces the record instead of adding a second one.
                            this.gateway.Delete<SharedObject>(SharedObject._.ItemID == k &&
                           (SharedObject._.From == ServiceFactory.Default.EmployeeID.Value) &&
                           (SharedObject._.To == to), t);

                            var obj = gateway.Find<TEntity>(k); //Use find instead of From, to avoid permition verification.
                            var t1 = (string)ConversionHelper.GetProperty(obj, "Title");
                            if (String.IsNullOrEmpty(t1))
                            {
                                t1 = (string)ConversionHelper.GetProperty(obj, "Name");
                            }

                            if (obj is ISharableObject) //共享的对象不能再次共享。
                            {
                                var v = ConversionHelper.GetProperty(obj, "EmployeeID");

                                if (v != null)
                                {
                                    if ((Guid)v != ServiceFactory.Default.EmployeeID.Value)
                                    {
                                        throw new ServerSideException(true, "共享" + this.DisplayName + "不能再次共享");
                                    }
                                }
                            }

                            var notify = new Notification
                            {
                                Title = DisplayName + "共享",
                                Date = DateTime.Now,
                                EmployeeID = to,
                                Memo = empl.Name + " 给您共享了一个" + DisplayName + "\r\n标题：[" + t1 + "]\r\n时间："
                                + DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                                RealDate = DateTime.Now,
                                Time = DateTime.Now
                            };                           

                            // Runs after the notification text is built, so the notification shows
                            // the untagged title.
                            this.BeforeShare(obj, empl, to, t);

                            this.gateway.Save<Notification>(notify, t);
                            if (obj.IsModified())
                            {
                                this.gateway.Save<TEntity>(obj, t);
                            }

                            // EntityName holds the TEntity class name, which List and
                            // AddSharedObjects match against. No expiry is set.
                            var sobj = new SharedObject
                            {
                                From = empl.ID,
                                ItemID = k,
                                To = to,
                                DateCreated = DateTime.Now,
                                EntityName = typeof(TEntity).Name,
                                ID = Guid.NewGuid(),
                                ExpiredDate = null
                            };

                            this.gateway.Save<SharedObject>(sobj, t);

                            this.AfterShare(obj, empl, to, t);
                        });
                        this.CommitTransaction(t);
                    }
                    catch
                    {
                        t.Rollback();
                        throw;
                    }
                    finally
                    {
                        this.CloseTransaction(t);
                    }

                }
            });
        }

        /// <summary>
        /// Prefixes the title with the sender's name and a transfer tag. Example: sender named N
        /// and Title "Plan" give "[N转交]Plan". Nothing guards against repeats, so a second transfer
        /// adds a second prefix.
        /// </summary>
        protected virtual void BeforeTransfer(TEntity entity, Employee from, Guid to, DbTransaction tran)
        {
            //获取对象上的标题
            var tp = Rennoria.Common.ConversionHelper.GetProperty(entity, "Title");
            var pname = "Title";

            // Falls back to Name only when Title is null; an entity with neither is left
            // unchanged.
            if (tp == null)
            {
                //尝试获取name
                tp = Rennoria.Common.ConversionHelper.GetProperty(entity, "Name");
                pname = "Name";
            }

            if (tp != null)
            {
                Rennoria.Common.ConversionHelper.SetProperty(entity, pname, String.Format("[{0}转交]{1}", from.Name, tp));
            }
        }

        /// <summary>
        /// Like BeforeTransfer, but with a share tag, and the regex skips titles that already carry
        /// one. Example: "[N共享]Plan" stays as it is. A sender name with characters outside \w does
        /// not match, so its tag is added again.
        /// </summary>
        protected virtual void BeforeShare(TEntity entity, Employee from, Guid to, DbTransaction tran)
        {
            //获取对象上的标题
            var tp = Rennoria.Common.ConversionHelper.GetProperty(entity, "Title");
            var pname = "Title";

            if (tp == null)
            {
                //尝试获取name
                tp = Rennoria.Common.ConversionHelper.GetProperty(entity, "Name");
                pname = "Name";
            }

            if (tp != null && !Regex.IsMatch(Convert.ToString(tp), @"\[\w+共享\]"))
            {
                Rennoria.Common.ConversionHelper.SetProperty(entity, pname, String.Format("[{0}共享]{1}", from.Name, tp));
            }
        }

        protected virtual void AfterTransfer(TEntity entity, Employee from, Guid to, DbTransaction tran)
        {
        }

        protected virtual void AfterShare(TEntity entity, Employee from, Guid to, DbTransaction tran)
        {
        }

        /// <summary>
        /// Looks up the entity by the item id, removes every share tag from its Title, or Name when
        /// Title is null, and saves it inside the cancel transaction.
        /// </summary>
        protected virtual void BeforeCancelShare(Guid sharedObjectID, DbTransaction tran)
        {
            var entity = gateway.Find<TEntity>(sharedObjectID);

            var tp = Rennoria.Common.ConversionHelper.GetProperty(entity, "Title");
            var pname = "Title";

            if (tp == null)
            {
                //尝试获取name
                tp = Rennoria.Common.ConversionHelper.GetProperty(entity, "Name");
                pname = "Name";
            }

            if (tp != null)
            {
                tp = Regex.Replace(Convert.ToString(tp), @"\[\w+共享\]", "");
                Rennoria.Common.ConversionHelper.SetProperty(entity, pname, tp);
                this.gateway.Save<TEntity>(entity, tran);
            }
        }

        protected virtual void AfterCancelShare(Guid sharedObjectID, DbTransaction tran)
        {
        }

        #endregion

        #region ISharableObjectService Members

        /// <summary>
        /// Lists the shares the current employee made for one item that have no expiry date or
        /// expire today or later.
        /// </summary>
        public IEntityArrayResult<ISharedObject> GetSharedEntities(string typeName, Guid itemid)
        {
            return Castor.CastEntityArray<ISharedObject>(delegate
            {
                var items = gateway.From<SharedObject>().Where(
                    SharedObject._.EntityName == typeName &&
                    (SharedObject._.From == ServiceFactory.Default.EmployeeID) &&
                    (SharedObject._.ItemID == itemid) &&
                    (SharedObject._.ExpiredDate == null || SharedObject._.ExpiredDate >= DateTime.Today)
                    ).ToArray<SharedObject>();
                return items;
            });
        }

        /// <summary>
        /// Strips the title tags, then deletes every share record for the item, whoever sent or
        /// received it, matching by ItemID or by a Memo equal to the id text. Both steps run in one
        /// transaction.
        /// </summary>
        public IVoidResult CancelShare(Guid itemid)
        {
            return Castor.Cast(delegate
            {
                DbTransaction tran = this.BeginTransaction();
                {
                    try
                    {
                        this.BeforeCancelShare(itemid, tran);
                        //首先删除以前的共享信息
                        this.gateway.Delete<SharedObject>(SharedObject._.ItemID == itemid || SharedObject._.Memo == itemid.ToString(), tran);
                      
                        this.AfterCancelShare(itemid, tran);  
                        this.CommitTransaction(tran);
                    }
                    catch
                    {
                        tran.Rollback();
                        throw;
                    }
                    finally
                    {
                        this.CloseTransaction(tran);
                    }
                }
            });
        }

        #endregion

        /// <summary>
        /// Treats two entities as equal when their ID property values are equal, read by
        /// reflection. Example: two separate instances with the same Guid ID are equal and hash
        /// alike.
        /// </summary>
        private sealed class EntityIdComparer : IEqualityComparer<TEntity>
        {
            public bool Equals(TEntity x, TEntity y)
            {
                object xId = ConversionHelper.GetProperty(x, "ID");
                object yId = ConversionHelper.GetProperty(y, "ID");
                return object.Equals(xId, yId);
            }

            public int GetHashCode(TEntity obj)
            {
                // A null entity hashes to 0 instead of being read.
                if (obj == null)
                {
                    return 0;
                }
                return ConversionHelper.GetProperty(obj, "ID").GetHashCode();
            }
        }
    }
}
