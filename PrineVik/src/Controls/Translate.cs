using System;
using System.ComponentModel;
using System.Configuration;
using System.Net;
using System.Text;

namespace PrineVik.Controls
{
    /// <summary>
    /// Translation component: sends text to the translation web service named by the
    /// appSettings value TranslateServiceUrl and raises TranslateCompleteEvent with the answer
    /// </summary>
    public class Translate : Component
    {
        #region Types
        /// <summary>
        /// Direction of the translation
        /// </summary>
        public enum TranslateTypeEnum
        {
            EnglishToChang,
            ChangToEnglish
        }

        /// <summary>
        /// Handler of TranslateCompleteEvent
        /// </summary>
        public delegate void TranslateCompleteHander(object sender, TranslateCompleteArgs e);

        /// <summary>
        /// Outcome of a translation
        /// </summary>
        public class TranslateCompleteArgs : EventArgs
        {
            /// <summary>
            /// The translated text, null on error
            /// </summary>
            public string TranslateResult { get; internal set; }

            /// <summary>
            /// The error, null on success
            /// </summary>
            public Exception Error { get; internal set; }
        }
        #endregion

        /// <summary>
        /// Raised on the caller's thread when the translation or its error comes
        /// </summary>
        public event TranslateCompleteHander TranslateCompleteEvent;

        /// <summary>
        /// Text to translate
        /// </summary>
        public string TranslateText { get; set; }

        /// <summary>
        /// Direction of the translation
        /// </summary>
        public TranslateTypeEnum TranslateType { get; set; }

        public Translate(IContainer container)
        {
            container.Add(this);
        }

        #region Translate
        /// <summary>
        /// Starts translating TranslateText in the direction TranslateType names
        /// </summary>
        #endregion
        public void StartAsync()
        {
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            client.DownloadStringCompleted += delegate(object sender, DownloadStringCompletedEventArgs e)
            {
                TranslateCompleteArgs args = new TranslateCompleteArgs();
                args.Error = e.Error;
                if (e.Error == null)
                    args.TranslateResult = e.Result;
                client.Dispose();
                if (TranslateCompleteEvent != null)
                    TranslateCompleteEvent(this, args);
            };
            client.DownloadStringAsync(new Uri(ConfigurationManager.AppSettings["TranslateServiceUrl"]
                + "?type=" + TranslateType + "&text=" + Uri.EscapeDataString(TranslateText)));
        }
    }
}
