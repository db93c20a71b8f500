namespace com.ms.util
{
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    ///An implementation of {@link com.ms.util.SetComparison} dealing with ranges of integers.
    ///</summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/util/SetComparison;com/ms/util/ProvideSetComparisonInfo;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class IncludeExcludeIntRanges : SetComparison, ProvideSetComparisonInfo
    {
        
        private IntRanges __include;
        
        private IntRanges __exclude;
        
        /// <summary>
        /// Cached short forms derived from the include and exclude lists; they are meaningful only
        /// while valid is true.
        /// </summary>
        private IntRanges __shortinclude;
        
        private IntRanges __shortexclude;
        
        /// <summary>
        /// False after any include or exclude change; validate rebuilds the short forms and sets it
        /// back to true.
        /// </summary>
        private bool valid;
        
        /// <summary>
        ///Instantiate an IncludeExcludeIntRanges with two IntRanges
        ///</summary>
        public IncludeExcludeIntRanges(IntRanges Include, IntRanges Exclude)
        {
            // Starts invalid so the short forms are built on first use; the two lists are held as
            // given, not copied.
            this.valid = false;
            this.__include = Include;
            this.__exclude = Exclude;
        }
        
        /// <summary>
        ///Instantiate an empty IncludeExcludeIntRanges.
        ///</summary>
        public IncludeExcludeIntRanges() : 
                this(new IntRanges(), new IntRanges())
        {
        }
        
        /// <summary>
        ///Combines two ranges of integers (kept in two different IntRanges objects).
        ///</summary>
        public virtual object combineSetRules(object o1, object o2)
        {
            // Result holds the ranges of both arguments; both must be IntRanges or the cast
            // throws.
            IntRanges answer = new IntRanges();
            answer.addRanges(((IntRanges)(o1)));
            answer.addRanges(((IntRanges)(o2)));
            return answer;
        }
        
        ///<summary>
        /// Compares this instance to another IncludeExcludeIntRanges
        ///</summary>
        public virtual int compareSet(object other)
        {
            // Only another IncludeExcludeIntRanges can be compared; anything else, null included,
            // throws.
            if ((other is IncludeExcludeIntRanges) == false) {
                throw new java.lang.IllegalArgumentException();
            }
            IncludeExcludeIntRanges other2 = ((IncludeExcludeIntRanges)(other));
            // Ensure that the short forms are up to date
            this.validate();
            // The other instance's short forms are also rebuilt here, so comparing can change its
            // cached state.
            other2.validate();
            // Prepare copies of the two sets, with all the exclusions removed
            IntRanges temp = ((IntRanges)this.__shortinclude.copy());
            for (int i = 0; (i < this.__shortexclude.size()); i = (i + 1)) {
                temp.removeRange(this.__shortexclude.getRangeStart(i), this.__shortexclude.getRangeEnd(i));
            }
            IntRanges temp2 = ((IntRanges)other2.__shortinclude.copy());
            for (int j = 0; (j < other2.__shortexclude.size()); j++) {
                temp2.removeRange(other2.__shortexclude.getRangeStart(j), other2.__shortexclude.getRangeEnd(j));
            }
            // Perform the comparison between those copies
            return temp.compareSet(temp2);
        }
        
        ///<summary>
        /// Compares two sets of rules. This is a utility method that can be used in contructing other sets.
        ///</summary>
        public virtual int compareSetRules(object o1, object o2)
        {
            // Both arguments must be IntRanges; the result follows the IntRanges compareSet codes.
            return ((IntRanges)(o1)).compareSet(((IntRanges)(o2)));
        }
        
        ///<summary>
        /// Determine whether this instance contains the specified number.
        ///</summary>
        public virtual bool contains(int n)
        {
            // A number counts only if included and not excluded, so an exclusion wins over an
            // overlapping inclusion.
            this.validate();
            bool result;
            if (this.__shortinclude.contains(n) && !this.__shortexclude.contains(n)) {
                result = true;
            }
            else {
                result = false;
            }
            return result;
        }
        
        ///<summary>
        /// Add a new exclusion to this instance. The new exclusion can be a subset or superset of any previously added exclusion.
        ///</summary>
        public virtual void excludeRange(int s, int e)
        {
            // Invalidates before changing the list so that no later read uses stale short forms.
            this.invalidate();
            this.__exclude.addRange(s, e);
        }
        
        ///<summary>
        /// Adds ranges to the exclusion list.
        ///</summary>
        public virtual void excludeRanges(IntRanges ranges)
        {
            this.invalidate();
            this.__exclude.addRanges(ranges);
        }
        
        ///<summary>
        /// Gets all excluded ranges.
        ///</summary>
        public virtual IntRanges getExcludedRanges()
        {
            // Returns the raw list while the short forms are stale; validate is not called here.
            // An empty list comes back as null.
            IntRanges temp = this.valid ? this.__shortexclude : this.__exclude;
            return !temp.isEmpty() ? temp : null;
        }
        
        ///<summary>
        /// Gets all included ranges.
        ///</summary>
        public virtual IntRanges getIncludedRanges()
        {
            // Same rule as for exclusions: the short form only when valid, and null when empty.
            IntRanges temp = this.valid ? this.__shortinclude : this.__include;
            return !temp.isEmpty() ? temp : null;
        }
        
        ///<summary>
        /// Retrieves one of the set rules
        ///</summary>
        public virtual object getSetRule(int rule)
        {
            // Rule 1 selects the inclusions and rule 0 the exclusions; any other value throws.
            this.validate();
            if (rule == 1) {
                return !this.__shortinclude.isEmpty() ? this.__shortinclude : null;
            }
            else if (rule == 0) {
                return !this.__shortexclude.isEmpty() ? this.__shortexclude : null;
            }
            else {
                // The message is looked up in the runtime's string table by number, with the rule
                // number inserted.
                throw new java.lang.IllegalArgumentException(VJSlibString.getString(10569, java.lang.Integer.toString(rule)));
            }
        }
        
        ///<summary>
        /// Obtains the String representation of a set rule.
        ///</summary>
        public virtual string getStringForSetRule(object o)
        {
            // Renders the rule object through the runtime's string conversion.
            return ObjectImpl.toString(o);
        }
        
        ///<summary>
        /// Add a range to the set of included members. The new included range may provide a subset of the previously included members or may provide complete exclusion of those members
        ///</summary>
        public virtual void includeRange(int s, int e)
        {
            this.invalidate();
            this.__include.addRange(s, e);
        }
        
        ///<summary>
        /// Add an IntRanges to the set of included members. The new included range may provide a subset of the previously included members or may provide complete exclusion of those members
        ///</summary>
        public virtual void includeRanges(IntRanges ranges)
        {
            this.invalidate();
            this.__include.addRanges(ranges);
        }
        
        /// <summary>
        ///Returns the ranges shared by both IntRanges.
        ///</summary>
        public virtual object intersectSetRules(object o1, object o2)
        {
            return ((IntRanges)(o1)).intersect(((IntRanges)(o2)));
        }
        
        ///<summary>
        /// Mark the short forms invalid
        ///</summary>
        public virtual void invalidate()
        {
            this.valid = false;
        }
        
        ///<summary>
        /// Determines whether a specific instance contains any meaningful rule.
        ///</summary>
        public virtual bool isEmptySetRule(object o)
        {
            // Anything that is not an IntRanges, null included, is reported as not empty.
            return ((o is IntRanges) 
                        && ((IntRanges)(o)).isEmpty());
        }
        
        public override string ToString()
        {
            // Prints the raw lists when the short forms are stale, and the short forms otherwise.
            if (this.valid == false) {
                return ((new java.lang.StringBuffer(VJSlibConsts.getString(1973))).append(((object)this.__include)).append(VJSlibConsts.getString(1975)).append(((object)this.__exclude)).append(VJSlibConsts.getString(1974))).ToString();
            }
            else {
                return ((new java.lang.StringBuffer(VJSlibConsts.getString(1973))).append(((object)this.__shortinclude)).append(VJSlibConsts.getString(1975)).append(((object)this.__shortexclude)).append(VJSlibConsts.getString(1974))).ToString();
            }
        }
        
        ///<summary>
        /// Verify that the short forms are up to date; if not, recalculate them
        ///</summary>
        public virtual void validate()
        {
            if (this.valid == false) {
                // Keeps only the exclusions that fall inside the included ranges; those outside
                // cannot affect membership.
                this.__shortexclude = this.__include.intersect(this.__exclude);
                // A result of 4 from compareSet here leads to both short forms being cleared,
                // leaving an empty set.
                if (this.__shortexclude.compareSet(this.__include) == 4) {
                    this.__shortexclude = new IntRanges();
                    this.__shortinclude = new IntRanges();
                }
                else {
                    // The short include shares the include list itself rather than a copy, so
                    // later includeRange calls change it too.
                    this.__shortinclude = this.__include;
                }
                this.valid = true;
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // Runs the runtime's clone check before the member-wise copy; the copy shares all four
            // range lists and the valid flag.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
