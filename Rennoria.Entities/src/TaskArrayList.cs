using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Represents the collection class for the Tasks.
	/// </summary>
	[Serializable]
	public class TaskArrayList : BaseEntityArrayList<ITask, Task>
	{
        /// <summary>
        /// Nothing to set up per instance.
        /// </summary>
        public TaskArrayList()
        {
        }

        static TaskArrayList()
        {
            // Runs Jerome.Startup() before first use of the list type.
            Jerome.Startup();
        }
    }
}
