/* *
*  The <CODE>RadeException</CODE> class is used to notify a caller when an exception has
*  been detected in the RadeServiceImpl class.
*  There are three values to describe errors:
*	(1) NO_ROUTE_ERROR --- RadeService doesn't have any route to pass the XML message to MPS.
*	(2) PARSE_ERROR --- RadeService can't parse the sent XML message as a valid XML message.
*  (3) SERVICE_UNAVAILABLE_ERROR --- MPS service is unavailable to serve RADE requests.
*	A caller has to catch this exception and do appropriate actions
*	to recover from the error and continue execution. RadeService will continue to
*	execute even after this exception is thrown.
*/

using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing
{
    namespace radeimpl
    {
        /// <summary>
        /// Carries an error id that parseRadeRequests copies into the ErrorId element of the reply;
        /// the id is one of the service's own constants or an id returned by MPS.
        /// </summary>
        [JavaFlags(32)]
        public class RadeException : global::java.lang.Exception
        {
            private string errorId;
            /**
            * Creates a RadeException with specified error id.
            * @param errorId error id.
            */
            public RadeException(string errorId)
                : base()
            {
                // May be null; nothing here checks it.
                this.errorId = errorId;
            }
            /**
            * Creates a RadeException with specified error id and customized description.
            * @param errorId error id.
            */
            public RadeException(string errorId, string description)
                : base(description)
            {
                // The description only becomes the exception message; it never reaches the reply.
                this.errorId = errorId;
            }

            /**
            * Gets the error id.
            * @return the error id of the exception.
            */
            public virtual string getErrorId()
            {
                return errorId;
            }
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public override object MemberwiseClone()
            {
                // Result discarded; the copy shares errorId with this exception.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
        }
    }
}
