/*
 * Carries one error as a message, a detail text and an optional exception. The SetError overloads
 * fill it, and CopyFrom copies it between holders.
 */
using System;

namespace CyroNix.Common
{
    class ErrorInfo
    {
        public string Message { get; private set; }

        public string Detail { get; private set; }

        public Exception Exception { get; private set; }

        /// <summary>
        /// True only after an exception overload of SetError, or a CopyFrom from such a holder; the
        /// string-only SetError clears it.
        /// </summary>
        public bool IsException { get { return (null != Exception); } }

        //----------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <returns>無し</returns>
        //----------------------------------------------------------------------
        public ErrorInfo()
        {
            Message = string.Empty;
            Detail = string.Empty;
            Exception = null;
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// エラー情報の設定
        /// </summary>
        /// <returns>無し</returns>
        //----------------------------------------------------------------------
        public void SetError(string message, string detail)
        {
            Message = message;
            Detail = detail;
            Exception = null;
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// エラー情報の設定(例外)
        /// </summary>
        /// <returns>無し</returns>
        //----------------------------------------------------------------------
        public void SetError(string message, System.Exception exception)
        {
            Message = message;
            // Detail becomes the exception message, a newline, then the stack trace.
            Detail = exception.Message + Environment.NewLine + exception.StackTrace;
            Exception = exception;
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// エラー情報の設定(詳細と例外)
        /// </summary>
        /// <returns>無し</returns>
        //----------------------------------------------------------------------
        public void SetError(string message, string detail, System.Exception exception)
        {
            Message = message;
            // A null or empty detail falls back to the two-part form; otherwise the detail sits
            // between the exception message and the stack trace.
            if (string.IsNullOrEmpty(detail))
            {
                Detail = exception.Message + Environment.NewLine + exception.StackTrace;
            }
            else
            {
                Detail = exception.Message + Environment.NewLine + detail + Environment.NewLine + exception.StackTrace;
            }
            Exception = exception;
        }


        public override string ToString()
        {
            // Null members print as empty strings, for example Message="x", Detail="".
            return string.Format("Message=\"{0}\", Detail=\"{1}\"", Message ?? string.Empty, Detail ?? string.Empty);
        }

        public void CopyFrom(ErrorInfo obj)
        {
            // References are copied, so both holders share the same Exception object.
            Message = obj.Message;
            Detail = obj.Detail;
            Exception = obj.Exception;
        }
    }
}
