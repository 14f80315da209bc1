/*
 * Declares the contract between the .NET UI bridge and a V8 script host. The host creates script
 * objects, attaches them by name, binds progress reporting and writes log messages. Calls from
 * script come back into .NET through V8Callback and V8Object.
 */
using System;

namespace valratia.plugin.net.bridge.UI
{

    public interface V8
    {
        V8Object CreateObject ();

        void Attach ( string name, V8Object obj );

        V8Progress BindProgress( V8ProgressCallbacks callbacks );

        /// <summary>
        /// The read and write forms share one name; this parameterless form reports the current
        /// flag.
        /// </summary>
        bool AsyncSetter ();

        void AsyncSetter ( bool async );

        void Log ( V8LogMessage type, string message );
    }

    public interface V8Callback
    {
        /// <summary>
        /// Script calls arrive with exactly five argument slots, so a method needing more than five
        /// values cannot be expressed through this signature.
        /// </summary>
        object              Method ( string name, object p1, object p2, object p3, object p4, object p5  );
        object              Get ( string name );
        void                Set ( string name, object value );
        void                Detach ();
    }

    public enum V8LogMessage
    {
        Info,
        Warning,
        Error,
    };

    public interface V8Object
    {
        void Set ( string name, object value );
        void AddMethod ( string name );
        void AddProperty ( string name, bool rdonly );
        void Attach ( string name, V8Object child );
        object CallMethod ( string name, Array parms);
        void SetCallback ( V8Callback callback );
        void SetHolder ( object holder );
        object GetHolder ();
        void SetWeak ( bool weak );
    }

    public interface V8Progress
    {
        string Id();
        void Connect ( string id );
        void Disconnect ( string id );
    }

    public interface V8ProgressCallbacks
    {
        void Total(long total);
        void Position(long value);
        void Backward(bool backward);
        void Message(string message);
    }

}
