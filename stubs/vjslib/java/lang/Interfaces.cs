// Stand-in for the java.lang interfaces Comparable and Runnable of the J# class library.
namespace java.lang
{
    public interface Comparable
    {
        int compareTo(object obj);
    }

    public interface Runnable
    {
        void run();
    }
}
