/*
 * Two-way one-to-one lookup kept in two dictionaries that hold mirrored pairs. AddKey inserts into
 * both only when neither the key nor the value is present, and throws otherwise, so pairs stay
 * unique in each direction. Lookups index straight into a dictionary and so throw on an unknown
 * key.
 */
using System;
using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Core.Misc
{
	public class Map<T1,T2>
	{
		private readonly Dictionary<T1, T2> _forwardDictionary;
		private readonly Dictionary<T2, T1> _backwardDictionary;

		public Map()
		{
			_forwardDictionary = new Dictionary<T1, T2>();
			_backwardDictionary = new Dictionary<T2, T1>();
		}

		public T2 GetForward(T1 key)
		{
			return _forwardDictionary[key];
		}

		public T1 GetBackward(T2 key)
		{
			return _backwardDictionary[key];
		}

		public void AddKey(T1 key, T2 value)
		{
			if (!_forwardDictionary.ContainsKey(key) && !_backwardDictionary.ContainsKey(value))
			{
				_forwardDictionary.Add(key,value);
				_backwardDictionary.Add(value,key);
			}
			else
				throw new Exception(ResourceMessages.KeyOrValueAlreadyInUse);
		}

		public bool ContainsBackward(T2 type)
		{
			return _backwardDictionary.ContainsKey(type);
		}

		public int Count { get { return _forwardDictionary.Count; } }
	}
}
