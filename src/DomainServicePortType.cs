namespace NorraVel.Api.Remote {
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://www.norravel.nl/soap", ConfigurationName="Remote.DomainServicePortType")]
    public interface DomainServicePortType
    {
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#batchCheckAvailability", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        DomainCheckResult[] batchCheckAvailability(string[] domainNames);

        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#batchCheckAvailability", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<DomainCheckResult[]> batchCheckAvailabilityAsync(string[] domainNames);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#checkAvailability", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        string checkAvailability(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#checkAvailability", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> checkAvailabilityAsync(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getWhois", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        string getWhois(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getWhois", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> getWhoisAsync(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getDomainNames", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        string[] getDomainNames();
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getDomainNames", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string[]> getDomainNamesAsync();
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        Domain getInfo(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getInfo", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<Domain> getInfoAsync(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#batchGetInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        Domain[] batchGetInfo(string[] domainNames);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#batchGetInfo", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<Domain[]> batchGetInfoAsync(string[] domainNames);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getAuthCode", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        string getAuthCode(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getAuthCode", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> getAuthCodeAsync(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getIsLocked", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        bool getIsLocked(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getIsLocked", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<bool> getIsLockedAsync(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#register", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void register(Domain domain);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#register", ReplyAction="*")]
        System.Threading.Tasks.Task registerAsync(Domain domain);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#cancel", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void cancel(string domainName, string endTime);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#cancel", ReplyAction="*")]
        System.Threading.Tasks.Task cancelAsync(string domainName, string endTime);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#transferWithOwnerChange", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void transferWithOwnerChange(Domain domain, string authCode);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#transferWithOwnerChange", ReplyAction="*")]
        System.Threading.Tasks.Task transferWithOwnerChangeAsync(Domain domain, string authCode);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#transferWithoutOwnerChange", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void transferWithoutOwnerChange(Domain domain, string authCode);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#transferWithoutOwnerChange", ReplyAction="*")]
        System.Threading.Tasks.Task transferWithoutOwnerChangeAsync(Domain domain, string authCode);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setNameservers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void setNameservers(string domainName, Nameserver[] nameservers);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setNameservers", ReplyAction="*")]
        System.Threading.Tasks.Task setNameserversAsync(string domainName, Nameserver[] nameservers);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setLock", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void setLock(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setLock", ReplyAction="*")]
        System.Threading.Tasks.Task setLockAsync(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#unsetLock", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void unsetLock(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#unsetLock", ReplyAction="*")]
        System.Threading.Tasks.Task unsetLockAsync(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setDnsEntries", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void setDnsEntries(string domainName, DnsEntry[] dnsEntries);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setDnsEntries", ReplyAction="*")]
        System.Threading.Tasks.Task setDnsEntriesAsync(string domainName, DnsEntry[] dnsEntries);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setOwner", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void setOwner(string domainName, WhoisContact registrantWhoisContact);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setOwner", ReplyAction="*")]
        System.Threading.Tasks.Task setOwnerAsync(string domainName, WhoisContact registrantWhoisContact);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setContacts", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void setContacts(string domainName, WhoisContact[] contacts);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#setContacts", ReplyAction="*")]
        System.Threading.Tasks.Task setContactsAsync(string domainName, WhoisContact[] contacts);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getAllTldInfos", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        Tld[] getAllTldInfos();
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getAllTldInfos", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<Tld[]> getAllTldInfosAsync();
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getTldInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        Tld getTldInfo(string tldName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getTldInfo", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<Tld> getTldInfoAsync(string tldName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getCurrentDomainAction", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        [return: MessageParameterAttribute(Name="return")]
        DomainAction getCurrentDomainAction(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#getCurrentDomainAction", ReplyAction="*")]
        [return: MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<DomainAction> getCurrentDomainActionAsync(string domainName);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#retryCurrentDomainActionWithNewData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void retryCurrentDomainActionWithNewData(Domain domain);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#retryCurrentDomainActionWithNewData", ReplyAction="*")]
        System.Threading.Tasks.Task retryCurrentDomainActionWithNewDataAsync(Domain domain);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#retryTransferWithDifferentAuthCode", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void retryTransferWithDifferentAuthCode(Domain domain, string newAuthCode);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#retryTransferWithDifferentAuthCode", ReplyAction="*")]
        System.Threading.Tasks.Task retryTransferWithDifferentAuthCodeAsync(Domain domain, string newAuthCode);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#cancelDomainAction", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(DnsEntry))]
        [ServiceKnownTypeAttribute(typeof(Nameserver))]
        [ServiceKnownTypeAttribute(typeof(DomainCheckResult))]
        void cancelDomainAction(Domain domain);
        
        /// <remarks/>
        [OperationContractAttribute(Action="urn:DomainService#DomainServiceServer#cancelDomainAction", ReplyAction="*")]
        System.Threading.Tasks.Task cancelDomainActionAsync(Domain domain);
    }
}
