/*
 * Splits the constructor arguments into a flag and a list. Every argument equal to
 * OptionFlag.Anything sets AnythingAllowed and is left out, and the others go into Options in
 * their original order. Example: (Anything, "A", 3) gives AnythingAllowed true and Options ["A",
 * 3].
 */
using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Data.Ares.Data {
    public class ColumnOptions {
        public enum OptionFlag {
            Anything
        };

        private bool _anythingAllowed;

        public ColumnOptions(params object[] options) {
            var tempOpts = new List<object>();
            foreach ( object opt in options ) {
                // A null argument throws here, because GetType is called on it.
                if ( opt.GetType() == typeof(OptionFlag) && ( OptionFlag)opt == OptionFlag.Anything ) {
                    _anythingAllowed = true;
                }
                else {
                    tempOpts.Add(opt);
                }
            }
            _options = tempOpts.ToArray();
        }

        public bool AnythingAllowed {
            get {
                return _anythingAllowed;
            }
            set {
                _anythingAllowed = value;
            }
        }

        object[] _options;

        public object[] Options {
            get {
                return _options;
            }
            set {
                _options = value;
            }
        }

    }

}
