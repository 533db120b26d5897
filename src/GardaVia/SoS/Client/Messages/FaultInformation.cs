/*
 * Captures fault details from an exception and copies them onto the wire-format proxy.
 * CreateFromException builds an instance and calls InitializeFromException. That method records
 * the type name, stack trace and message, but it leaves Code at 0 unless the caller sets it.
 * FillInProxy then makes the proxy's Fault through the overridable CreateProxy, but only when
 * Fault is absent, and overwrites all four of its values.
 */
namespace GardaVia.SoS.Client.Messages
{
    using System;

    [Serializable]
    public class FaultInformation
    {
        private long code;
        private string description;
        private string stackTrace;
        private string typeName;

        public string Description
        {
            get => 
                this.description;
            set => 
                this.description = value;
        }

        public string StackTrace
        {
            get => 
                this.stackTrace;
            set => 
                this.stackTrace = value;
        }

        public string TypeName
        {
            get => 
                this.typeName;
            set => 
                this.typeName = value;
        }

        public long Code
        {
            get => 
                this.code;
            set => 
                this.code = value;
        }

        public void InitializeFromException(Exception exception)
        {
            // A null exception is rejected with an ArgumentException before any field changes.
            if (exception == null)
            {
                throw new ArgumentException(Module.DecodeString("bŔĸ匤⮦ศ㲪곬殮袰ℲƳ룶㎸ᑺ쁼⽾⥀튂矄草祈Ḉ냌㜎搐", 15), Module.DecodeString("nŀĜ匞⮠ภ㲢곤殦解⁪Ƭɮ洰", 15));
            }
            // FullName includes the namespace, for example System.InvalidOperationException.
            this.typeName = exception.GetType().FullName;
            // This is null for an exception that was created but never thrown.
            this.stackTrace = exception.StackTrace;
            this.description = exception.Message;
        }

        public static FaultInformation CreateFromException(Exception exception)
        {
            FaultInformation information = new FaultInformation();
            information.InitializeFromException(exception);
            return information;
        }

        /// <summary>
        /// The proxy itself must be non-null, because it is dereferenced at once.
        /// </summary>
        internal virtual void FillInProxy(MessageProxies.FaultMessage proxy)
        {
            // An existing Fault is reused and overwritten rather than replaced.
            if (proxy.Fault == null)
            {
                proxy.Fault = this.CreateProxy();
            }
            proxy.Fault.Code = this.Code;
            proxy.Fault.StackTrace = this.StackTrace;
            proxy.Fault.TypeName = this.TypeName;
            proxy.Fault.Message = this.Description;
        }

        /// <summary>
        /// Subclasses can override this to supply a derived proxy type.
        /// </summary>
        protected virtual MessageProxies.FaultInformation CreateProxy() => 
            new MessageProxies.FaultInformation();
    }
}
