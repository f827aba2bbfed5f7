/*
 * Wraps one BusinessObj, exposed through BusObj.
 */
namespace MiveNia.Data.Ares.Data {
	public class BusinessObjVals {
		protected BusinessObj _t;

		public BusinessObjVals(BusinessObj t) {
			_t = t;
		}

		public BusinessObj BusObj {
			get {
				return _t;
			}
		}
	}
}
