/*
 * Stores values under a pair of keys as an outer dictionary of inner dictionaries. An inner
 * dictionary is created on the first write for an outer key and removed when its last entry is
 * removed.
 */
using System.Linq;
using System.Collections.Generic;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
	public class DualKeyDictionary<TKey1, TKey2, TValue> : Dictionary<TKey1, Dictionary<TKey2, TValue>>
	{
		public TValue this[TKey1 k1, TKey2 k2]
		{
			get
			{
				if (!this.ContainsKey(k1) || !this[k1].ContainsKey(k2))
				{
					throw new KeyNotFoundException();
				}
				return this[k1][k2];
			}
			set
			{
				if (!this.ContainsKey(k1))
				{
					this[k1] = new Dictionary<TKey2, TValue>();
				}
				this[k1][k2] = value;
			}
		}

		/// <summary>
		/// Unlike Dictionary.Add, this overwrites an existing pair instead of throwing.
		/// </summary>
		public void Add(TKey1 k1, TKey2 k2, TValue v)
		{
			if (!this.ContainsKey(k1))
			{
				this[k1] = new Dictionary<TKey2, TValue>();
			}
			this[k1][k2] = v;
		}

		public bool Remove(TKey1 k1, TKey2 k2)
		{
			var c = false;
			if (this.ContainsKey(k1))
			{
				c = this[k1].Remove(k2);
				if (c && !this[k1].Any())
				{
					base.Remove(k1);
				}
			}
			return c;
		}

		public bool ContainsKey(TKey1 k1, TKey2 k2)
		{
			return this.ContainsKey(k1) && this[k1].ContainsKey(k2);
		}

		public IEnumerable<TValue> Values
		{
			get 
			{
				// Flattens every inner dictionary's values into one sequence.
				return base.Values.SelectMany(dict => dict.Values); 
			}
		}
	}
}
