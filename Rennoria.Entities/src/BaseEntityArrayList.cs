/*
 * Lets a list of concrete entities be used through the interface type TInterface: incoming items
 * are cast to TEntity and handed to the base EntityArrayList, and outgoing items are returned as
 * TInterface. For XML, the whole list is written as one "Data" element whose text comes from
 * SerializationManager.Serialize, and ReadXml reverses this by deserializing the text of each
 * "Data" element and appending the result.
 */
using System;
using NBear.Common;
using System.Collections.Generic;
using System.Linq;
using Rennoria.Interfaces;


namespace Rennoria.Entities
{
	/// <summary>
	/// Entity实体列表基类
	/// </summary>
	[Serializable]
	public class BaseEntityArrayList<TInterface, TEntity> : EntityArrayList<TEntity>, IEntityArrayList<TInterface>, System.Xml.Serialization.IXmlSerializable where TInterface : IEntity where TEntity : Entity, TInterface, new()
    {
        public BaseEntityArrayList()
        {
        }
        /// <summary>
        /// The query's explicit TEntity range variable casts every element, so an element that is
        /// not a TEntity throws InvalidCastException.
        /// </summary>
        public BaseEntityArrayList(System.Collections.ICollection baseCollection)
        {
            // to support serilization
            this.AddRange((from TEntity entity in baseCollection select entity).ToArray());
        }
        /// <summary>
        /// Only the dictionary's values become list items; the keys are dropped.
        /// </summary>
        public BaseEntityArrayList(System.Collections.IDictionary baseDictionary)
            : this(baseDictionary.Values)
        {
        }

        #region IEntityArrayList<TInterface> Members

        /// <summary>
        /// The NonSerialized backing fields keep these handlers out of binary serialization, so
        /// they must be reattached after deserializing.
        /// </summary>
        [field: NonSerialized]
        public EntityArrayItemChangeHandler OnAddCallbackHandler { get; set; }

        [field: NonSerialized]
        public EntityArrayItemChangeHandler OnRemoveCallbackHandler { get; set; }

        public void Add(TInterface item)
        {
            // An item that implements TInterface but is not a TEntity throws InvalidCastException
            // here, and the same holds in Contains, Remove and the indexer setter.
            base.Add((TEntity)item);
        }

        public bool Contains(TInterface item)
        {
            return base.Contains((TEntity)item);
        }

        public void CopyTo(TInterface[] array, int arrayIndex)
        {
            // There is no bounds check, so the array needs room for Count items starting at
            // arrayIndex.
            for (int i = 0; i < this.Count; i++)
            {
                array[arrayIndex + i] = base[i];
            }
        }

        public bool Remove(TInterface item)
        {
            return base.Remove((TEntity)item);
        }

        public IEnumerator<TInterface> GetEnumerator()
        {
            foreach (TEntity item in (EntityArrayList<TEntity>)this)
            {
                yield return item;
            }
        }

        public int IndexOf(TInterface item)
        {
            for (int i = 0; i < this.Count; i++)
            {
                // The search uses object.Equals and returns the first match, or -1 when nothing
                // matches.
                if (object.Equals(this[i], item))
						{
							return i;
						}
					}
            return -1;
        }

        public void Insert(int index, TInterface item)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            // A negative index is not caught here and is left to the indexer.
            if (index >= Count)
            {
                throw new IndexOutOfRangeException();
            }
            Remove(this[index]);
        }

        public TInterface this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (TEntity)value;
            }
        }

        #endregion

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// The reader is scanned to the end of the current element. Every "Data" element found is appended, so reading
        /// into a non-empty list adds to its contents.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            // The loop reads only the children of the element opened here. For example, with the
            // wrapper at depth 0, its "Data" child at depth 1 is visited, and the loop stops at
            // the wrapper's end tag at depth 0.
            int depth = reader.Depth;
            while (reader.Read() && reader.Depth > depth)
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if (reader.Name == "Data")
                    {
                        //read containd array
                        System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(TEntity[]));
                        TEntity[] objects = null;
                        // The element's text is the string produced by
                        // SerializationManager.Serialize in WriteXml. A null result adds nothing.
                        objects = (TEntity[])SerializationManager.Deserialize(typeof(TEntity[]), reader.ReadString());
                        if (objects != null)
                        {
                            this.AddRange(objects);
                        }
                    }
                }
            }
            if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                // This consumes the wrapper's end tag, so the caller's reader ends up after this
                // element.
                reader.Read();
            }
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            //write containd array
            writer.WriteStartElement("Data");
            // Only the entities are written; the wrapper element comes from the caller, and the
            // callback handlers are not included.
            writer.WriteValue(SerializationManager.Serialize(this.ToArray()));
            writer.WriteEndElement();
        }

        #endregion
	}
}
