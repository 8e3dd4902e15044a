/*
 * Counts children per kind in a lazily created Hashtable and caches their total. The indexer keeps
 * only positive counts and drops the table when it empties. Each write invalidates the cached
 * total, which Count recomputes on demand.
 */
namespace ElteRia.Accessibility {
    using System;
    using System.Collections;
	
    public class ChildrenInfo {
        private Hashtable hash = null;
        /// <summary>
        /// Cached sum of all counts; -1 means stale, and every indexer write resets it to that.
        /// </summary>
        private int precalculated = -1;
		
        public ChildrenInfo() {}
		
        public ChildrenInfo(object kind, int count) {
            this[kind] = count;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(object obj) {
            ChildrenInfo info = (ChildrenInfo)obj;
            if(info.Count != Count) return false;
            if(Count == 0) return true;
            // Both tables exist here, because a nonzero Count implies a non-null table on each
            // side.
            if(hash.Count != info.hash.Count) return false;
            foreach(DictionaryEntry entry in hash) {
                if((int)entry.Value != info[entry.Key]) return false;
            }
            return true;
        }
        public void Clear() {
            hash = null;
        }
		public int this[object kind] {
			get {
				if(hash == null) return 0;
				object objCount = hash[kind];
				if(objCount == null) return 0;
				return (int)objCount;
			}
			set {
				// Negative values clamp to zero, so this[k] = -2 removes k exactly as 0 does.
				value = Math.Max(0, value);
				precalculated = -1;
				if(value == 0) {
					if(hash == null) return;
					if(hash.Contains(kind)) {
						hash.Remove(kind);
                        if(hash.Count == 0) hash = null;
					}
				}
				else {
					if(hash == null) hash = new Hashtable();
					hash[kind] = value;
				}
			}
		}
        public int Count {
            get {
                if(hash == null) return 0;
                if(precalculated != -1) return precalculated;
                CalculateChildren();
                return precalculated;
            }
        }

        protected void CalculateChildren() {
            precalculated = 0;
            if(hash == null) return;
            foreach(int count in hash.Values) {
                precalculated += count;
            }
        }
    }
}
