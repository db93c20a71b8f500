// Stand-in for the Avalon logger interface from the J# FOP library: the same methods, with no
// logging framework behind them.
namespace org.apache.avalon.framework.logger
{
    public interface Logger
    {
        void debug(string message);
        void debug(string message, java.lang.Throwable throwable);
        void info(string message);
        void info(string message, java.lang.Throwable throwable);
        void warn(string message);
        void warn(string message, java.lang.Throwable throwable);
        void error(string message);
        void error(string message, java.lang.Throwable throwable);
        void fatalError(string message);
        void fatalError(string message, java.lang.Throwable throwable);
        bool isDebugEnabled();
        bool isInfoEnabled();
        bool isWarnEnabled();
        bool isErrorEnabled();
        bool isFatalErrorEnabled();
    }
}
