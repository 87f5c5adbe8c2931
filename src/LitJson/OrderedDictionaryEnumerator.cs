/*
 * Adapts a generic enumerator of string-to-JsonData pairs to the non-generic IDictionaryEnumerator
 * interface. Each member forwards to the wrapped enumerator, so the pairs come out in that
 * enumerator's order as entries, keys or values.
 */
using System.Collections;
using System.Collections.Generic;

namespace LitJson
{
	internal class OrderedDictionaryEnumerator : IDictionaryEnumerator, IEnumerator
	{
		IEnumerator<KeyValuePair<string, JsonData>> list_enumerator;
		
		
		public OrderedDictionaryEnumerator (
			IEnumerator<KeyValuePair<string, JsonData>> enumerator)
		{
			list_enumerator = enumerator;
		}
		
		
		public object Current {
			get { return Entry; }
		}
		
		/// <summary>
		/// Builds a new DictionaryEntry from the wrapped enumerator's current pair on every read,
		/// so Current returns a boxed copy.
		/// </summary>
		public DictionaryEntry Entry {
			get {
				KeyValuePair<string, JsonData> curr = list_enumerator.Current;
				return new DictionaryEntry (curr.Key, curr.Value);				
			}
		}
		
		public object Key {
			get { return list_enumerator.Current.Key; }
		}
		
		public object Value {
			get { return list_enumerator.Current.Value; }
		}
		
		
		public bool MoveNext ()
		{
			return list_enumerator.MoveNext ();
		}
		
		public void Reset ()
		{
			list_enumerator.Reset ();
		}
	}
}
