using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Represents the collection class for the Suggestions.
	/// </summary>
	[Serializable]
	public class SuggestionArrayList : BaseEntityArrayList<ISuggestion, Suggestion>
	{
        /// <summary>
        /// Instances need no setup; type setup happens in the static constructor.
        /// </summary>
        public SuggestionArrayList()
        {
        }

        static SuggestionArrayList()
        {
            // Runs Jerome.Startup() before first use of the list type.
            Jerome.Startup();
        }
    }
}
