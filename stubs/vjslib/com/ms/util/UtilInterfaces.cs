// Stand-in for the com.ms.util interfaces and the Sort base class of the J# class library:
// comparisons, set comparisons, range and wildcard comparators, timer listeners.

namespace com.ms.util
{
    public interface Comparison
    {
        int compare(object p, object q);
    }

    public interface SetComparison
    {
        int compareSet(object other);
    }

    public interface ProvideSetComparisonInfo
    {
        object combineSetRules(object o1, object o2);

        int compareSetRules(object o1, object o2);

        object getSetRule(int rule);

        string getStringForSetRule(object o);

        object intersectSetRules(object o1, object o2);

        bool isEmptySetRule(object o);
    }

    public interface IIntRangeComparator
    {
    }

    public interface IWildcardExpressionComparator
    {
    }

    public interface TimerListener
    {
        void timeTriggered(TimerEvent e);
    }

    // Base of ArraySort and VectorSort: sorts through the subclass's compare and swap.
    public abstract class Sort
    {
        public static void sort(object data, Comparison comparison, int start, int end)
        {
            // An insertion sort of [start, end) through the adapter that data is.
            Sort adapter = (Sort)data;
            for (int i = start + 1; i < end; i++)
            {
                for (int j = i; j > start && adapter.compare(j - 1, j) > 0; j--)
                {
                    adapter.swap(j - 1, j);
                }
            }
        }

        public abstract int compare(int p, int q);

        public abstract void swap(int p, int q);
    }
}
