namespace FaturaExport2WS
{
	using System;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="hesap2kurumsalResponse", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
	public class hesap2kurumsalResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FaturaExport2WS.hesap2kurumsal_hesap2kurumsaldonus hesap2kurumsaldonus;
		
		public hesap2kurumsalResponse()
		{
		}
		
		public hesap2kurumsalResponse(FaturaExport2WS.hesap2kurumsal_hesap2kurumsaldonus hesap2kurumsaldonus)
		{
			this.hesap2kurumsaldonus = hesap2kurumsaldonus;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="asyav2efatci", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
	public class asyav2efatciRequest
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("asyav2efatci-hotelcode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string asyav2efatcihotelcode;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute("asyav2efatci-irsfat", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string asyav2efatciirsfat;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("asyav2efatci-vkntckn-deger", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string asyav2efatcivkntckndeger;
		
		public asyav2efatciRequest()
		{
		}
		
		public asyav2efatciRequest(string asyav2efatcihotelcode, string asyav2efatciirsfat, string asyav2efatcivkntckndeger)
		{
			this.asyav2efatcihotelcode = asyav2efatcihotelcode;
			this.asyav2efatciirsfat = asyav2efatciirsfat;
			this.asyav2efatcivkntckndeger = asyav2efatcivkntckndeger;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="asyav2efatciResponse", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
	public class asyav2efatciResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("asyav2efatci-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FaturaExport2WS.asyav2efatci_asyav2efatcidonus asyav2efatcidonus;
		
		public asyav2efatciResponse()
		{
		}
		
		public asyav2efatciResponse(FaturaExport2WS.asyav2efatci_asyav2efatcidonus asyav2efatcidonus)
		{
			this.asyav2efatcidonus = asyav2efatcidonus;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="asyastokkod", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
	public class asyastokkodRequest
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("asyastokkod-hotelcode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string asyastokkodhotelcode;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute("asyastokkod-stok-kod", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string asyastokkodstokkod;
		
		public asyastokkodRequest()
		{
		}
		
		public asyastokkodRequest(string asyastokkodhotelcode, string asyastokkodstokkod)
		{
			this.asyastokkodhotelcode = asyastokkodhotelcode;
			this.asyastokkodstokkod = asyastokkodstokkod;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="asyastokkodResponse", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
	public class asyastokkodResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("asyastokkod-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FaturaExport2WS.asyastokkod_asyastokkoddonus asyastokkoddonus;
		
		public asyastokkodResponse()
		{
		}
		
		public asyastokkodResponse(FaturaExport2WS.asyastokkod_asyastokkoddonus asyastokkoddonus)
		{
			this.asyastokkoddonus = asyastokkoddonus;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="asyaefatnodon", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
	public class asyaefatnodonRequest
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-hotelcode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string asyaefatnodonhotelcode;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-yerel-belge-no", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string asyaefatnodonyerelbelgeno;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-yerel-belge-tarih", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string asyaefatnodonyerelbelgetarih;
		
		public asyaefatnodonRequest()
		{
		}
		
		public asyaefatnodonRequest(string asyaefatnodonhotelcode, string asyaefatnodonyerelbelgeno, string asyaefatnodonyerelbelgetarih)
		{
			this.asyaefatnodonhotelcode = asyaefatnodonhotelcode;
			this.asyaefatnodonyerelbelgeno = asyaefatnodonyerelbelgeno;
			this.asyaefatnodonyerelbelgetarih = asyaefatnodonyerelbelgetarih;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName="asyaefatnodonResponse", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
	public class asyaefatnodonResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FaturaExport2WS.asyaefatnodon_asyaefatnodondonus asyaefatnodondonus;
		
		public asyaefatnodonResponse()
		{
		}
		
		public asyaefatnodonResponse(FaturaExport2WS.asyaefatnodon_asyaefatnodondonus asyaefatnodondonus)
		{
			this.asyaefatnodondonus = asyaefatnodondonus;
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
	public class asyav2asyaSoapPortClient : System.ServiceModel.ClientBase<FaturaExport2WS.asyav2asyaSoapPort>, FaturaExport2WS.asyav2asyaSoapPort
	{
    
    public asyav2asyaSoapPortClient() : 
            base(asyav2asyaSoapPortClient.GetDefaultBinding(), asyav2asyaSoapPortClient.GetDefaultEndpointAddress())
        {
            this.Endpoint.Name = EndpointConfiguration.asyav2asyaSoapPort.ToString();
        }
        
        public asyav2asyaSoapPortClient(EndpointConfiguration endpointConfiguration) : 
                base(asyav2asyaSoapPortClient.GetBindingForEndpoint(endpointConfiguration), asyav2asyaSoapPortClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public asyav2asyaSoapPortClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(asyav2asyaSoapPortClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public asyav2asyaSoapPortClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(asyav2asyaSoapPortClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public asyav2asyaSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Threading.Tasks.Task<FaturaExport2WS.asyav2toasyaResponse> asyav2toasyaAsync(FaturaExport2WS.asyav2toasyaRequest request)
        {
            return base.Channel.asyav2toasyaAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FaturaExport2WS.hesap2kurumsalResponse> FaturaExport2WS.asyav2asyaSoapPort.hesap2kurumsalAsync(FaturaExport2WS.hesap2kurumsalRequest request)
        {
            return base.Channel.hesap2kurumsalAsync(request);
        }
        
        public System.Threading.Tasks.Task<FaturaExport2WS.hesap2kurumsalResponse> hesap2kurumsalAsync(string hesap2kurumsalhotelcode, string hesap2kurumsalislemturu)
        {
            FaturaExport2WS.hesap2kurumsalRequest inValue = new FaturaExport2WS.hesap2kurumsalRequest();
            inValue.hesap2kurumsalhotelcode = hesap2kurumsalhotelcode;
            inValue.hesap2kurumsalislemturu = hesap2kurumsalislemturu;
            return ((FaturaExport2WS.asyav2asyaSoapPort)(this)).hesap2kurumsalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FaturaExport2WS.asyav2efatciResponse> FaturaExport2WS.asyav2asyaSoapPort.asyav2efatciAsync(FaturaExport2WS.asyav2efatciRequest request)
        {
            return base.Channel.asyav2efatciAsync(request);
        }
        
        public System.Threading.Tasks.Task<FaturaExport2WS.asyav2efatciResponse> asyav2efatciAsync(string asyav2efatcihotelcode, string asyav2efatciirsfat, string asyav2efatcivkntckndeger)
        {
            FaturaExport2WS.asyav2efatciRequest inValue = new FaturaExport2WS.asyav2efatciRequest();
            inValue.asyav2efatcihotelcode = asyav2efatcihotelcode;
            inValue.asyav2efatciirsfat = asyav2efatciirsfat;
            inValue.asyav2efatcivkntckndeger = asyav2efatcivkntckndeger;
            return ((FaturaExport2WS.asyav2asyaSoapPort)(this)).asyav2efatciAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FaturaExport2WS.asyastokkodResponse> FaturaExport2WS.asyav2asyaSoapPort.asyastokkodAsync(FaturaExport2WS.asyastokkodRequest request)
        {
            return base.Channel.asyastokkodAsync(request);
        }
        
        public System.Threading.Tasks.Task<FaturaExport2WS.asyastokkodResponse> asyastokkodAsync(string asyastokkodhotelcode, string asyastokkodstokkod)
        {
            FaturaExport2WS.asyastokkodRequest inValue = new FaturaExport2WS.asyastokkodRequest();
            inValue.asyastokkodhotelcode = asyastokkodhotelcode;
            inValue.asyastokkodstokkod = asyastokkodstokkod;
            return ((FaturaExport2WS.asyav2asyaSoapPort)(this)).asyastokkodAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FaturaExport2WS.asyaefatnodonResponse> FaturaExport2WS.asyav2asyaSoapPort.asyaefatnodonAsync(FaturaExport2WS.asyaefatnodonRequest request)
        {
            return base.Channel.asyaefatnodonAsync(request);
        }
        
        public System.Threading.Tasks.Task<FaturaExport2WS.asyaefatnodonResponse> asyaefatnodonAsync(string asyaefatnodonhotelcode, string asyaefatnodonyerelbelgeno, string asyaefatnodonyerelbelgetarih)
        {
            FaturaExport2WS.asyaefatnodonRequest inValue = new FaturaExport2WS.asyaefatnodonRequest();
            inValue.asyaefatnodonhotelcode = asyaefatnodonhotelcode;
            inValue.asyaefatnodonyerelbelgeno = asyaefatnodonyerelbelgeno;
            inValue.asyaefatnodonyerelbelgetarih = asyaefatnodonyerelbelgetarih;
            return ((FaturaExport2WS.asyav2asyaSoapPort)(this)).asyaefatnodonAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.asyav2asyaSoapPort))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.asyav2asyaSoapPort))
            {
                return new System.ServiceModel.EndpointAddress("http://203.0.113.10:443/renvivel2web/asyav2toasya.srf");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding()
        {
            return asyav2asyaSoapPortClient.GetBindingForEndpoint(EndpointConfiguration.asyav2asyaSoapPort);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress()
        {
            return asyav2asyaSoapPortClient.GetEndpointAddress(EndpointConfiguration.asyav2asyaSoapPort);
        }
        
        public enum EndpointConfiguration
        {
            asyav2asyaSoapPort,
        }
    }
}
