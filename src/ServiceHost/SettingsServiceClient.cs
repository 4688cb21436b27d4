/*
 * A client proxy for the settings service contract, built on the WCF ClientBase: every operation
 * forwards to base.Channel, which ClientBase creates from the binding and address chosen by the
 * constructor and opens on the first call. TestConnection and Ping come in two layers. Explicit
 * interface members pass the request and response message objects through unchanged, and public
 * overloads build an empty request and hand it to those members. The remaining operations pass the
 * caller's request object straight to the channel. Each synchronous operation has a Task-returning
 * twin that uses the same channel.
 */
namespace ZENMETRA.Services.Settings.Contracts.ServiceHost {
    /// <summary>
    /// The debugger steps over these thin forwarding members instead of into them, so stepping
    /// through a call lands in the channel plumbing or the caller.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SettingsServiceClient : System.ServiceModel.ClientBase<ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService>, ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService {
        
        /// <summary>
        /// ClientBase takes the binding and address from the application's configuration file. This
        /// only works when the configuration holds exactly one client endpoint for this contract;
        /// with none or several, construction throws.
        /// </summary>
        public SettingsServiceClient() {
        }
        
        /// <summary>
        /// Picks the client endpoint whose configuration name matches, for when the configuration
        /// file defines several endpoints for the contract.
        /// </summary>
        public SettingsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the binding and behaviors of the named endpoint but sends calls to the given
        /// address string instead of the configured one.
        /// </summary>
        public SettingsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SettingsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client wholly in code, with no configuration file; the binding must match the
        /// one the service exposes or the first call fails.
        /// </summary>
        public SettingsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Advanced editor-browsable state hides the message-level member from IntelliSense, and
        /// the explicit implementation means it is reachable only through an ISettingsService
        /// reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionResponse ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService.TestConnection(ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest request) {
            // The request and response travel as whole message objects; the public parameterless
            // overload below wraps and unwraps them.
            return base.Channel.TestConnection(request);
        }
        
        /// <summary>
        /// Builds an empty TestConnectionRequest because the operation carries no arguments, sends
        /// it through the explicit member, and returns only the TestConnectionResult field. The
        /// cast to the interface is needed because an explicit implementation cannot be called
        /// through the class type.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult TestConnection() {
            ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest inValue = new ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest();
            ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionResponse retVal = ((ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService)(this)).TestConnection(inValue);
            return retVal.TestConnectionResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionResponse> ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService.TestConnectionAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest request) {
            return base.Channel.TestConnectionAsync(request);
        }
        
        /// <summary>
        /// Unlike the synchronous overload, this returns the whole TestConnectionResponse task
        /// without unwrapping it, so callers read TestConnectionResult from the awaited response
        /// themselves.
        /// </summary>
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionResponse> TestConnectionAsync() {
            ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest inValue = new ZENMETRA.Services.Settings.Contracts.ServiceHost.TestConnectionRequest();
            return ((ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService)(this)).TestConnectionAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENMETRA.Services.Settings.Contracts.ServiceHost.PingResponse ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService.Ping(ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest request) {
            return base.Channel.Ping(request);
        }
        
        /// <summary>
        /// Same wrapping as TestConnection: an empty PingRequest goes out and only the PingResult
        /// field of the response comes back.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult Ping() {
            ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest inValue = new ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest();
            ZENMETRA.Services.Settings.Contracts.ServiceHost.PingResponse retVal = ((ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService)(this)).Ping(inValue);
            return retVal.PingResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.PingResponse> ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService.PingAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest request) {
            return base.Channel.PingAsync(request);
        }
        
        /// <summary>
        /// Also returns the full PingResponse task, so awaiting callers must read PingResult
        /// themselves.
        /// </summary>
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.PingResponse> PingAsync() {
            ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest inValue = new ZENMETRA.Services.Settings.Contracts.ServiceHost.PingRequest();
            return ((ZENMETRA.Services.Settings.Contracts.ServiceHost.ISettingsService)(this)).PingAsync(inValue);
        }
        
        /// <summary>
        /// From here on every operation passes the caller's request object through untouched, so
        /// this proxy adds no validation or defaults; what a null or partial request does is
        /// decided on the service side.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GlobalSettingsResponse GetGlobalSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetGlobalSettingsRequest request) {
            return base.Channel.GetGlobalSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GlobalSettingsResponse> GetGlobalSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetGlobalSettingsRequest request) {
            return base.Channel.GetGlobalSettingsAsync(request);
        }
        
        /// <summary>
        /// Returns GetSettingResponse, the same response type that GetSettingsWithMetadata and
        /// CheckSettingsChanged return, so callers can handle all three results the same way.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse GetSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse> GetSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsAsync(request);
        }
        
        /// <summary>
        /// Takes the same GetSettingsRequest as GetSettings; the two differ only in which service
        /// operation the channel invokes.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse GetSettingsWithMetadata(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsWithMetadata(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse> GetSettingsWithMetadataAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsWithMetadataAsync(request);
        }
        
        /// <summary>
        /// A blocking call that holds the calling thread until the service replies or the binding's
        /// send timeout expires; the async twin below avoids blocking the caller.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsResponse GenerateAndSaveSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsRequest request) {
            return base.Channel.GenerateAndSaveSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsResponse> GenerateAndSaveSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.SaveSettingsRequest request) {
            return base.Channel.GenerateAndSaveSettingsAsync(request);
        }
        
        /// <summary>
        /// Returns NServiceCallResult directly, the same result type that the TestConnection and
        /// Ping overloads unwrap from their responses.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult UpdateSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.UpdateSettingsRequest request) {
            return base.Channel.UpdateSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult> UpdateSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.UpdateSettingsRequest request) {
            return base.Channel.UpdateSettingsAsync(request);
        }
        
        /// <summary>
        /// Like UpdateSettings, the result comes back as NServiceCallResult directly, with no
        /// response object around it.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult DeleteSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.DeleteSettingsRequest request) {
            return base.Channel.DeleteSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.NServiceCallResult> DeleteSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.DeleteSettingsRequest request) {
            return base.Channel.DeleteSettingsAsync(request);
        }
        
        /// <summary>
        /// GetSettingsTypeXML, GetSettingsLibrary, GetSettingsWithMetadata and GetSettings all take
        /// a GetSettingsRequest, so one request object can be reused across these calls.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsTypeXmlResponse GetSettingsTypeXML(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsTypeXML(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsTypeXmlResponse> GetSettingsTypeXMLAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsTypeXMLAsync(request);
        }
        
        /// <summary>
        /// Sends the same GetSettingsRequest type to a different operation, which returns a
        /// SettingsLibraryResponse.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsLibraryResponse GetSettingsLibrary(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsLibrary(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsLibraryResponse> GetSettingsLibraryAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsRequest request) {
            return base.Channel.GetSettingsLibraryAsync(request);
        }
        
        /// <summary>
        /// The only operation that takes a SearchSettingsRequest; it returns a SettingsResponse
        /// rather than GetSettingResponse.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsResponse GetAllSettings(ZENMETRA.Services.Settings.Contracts.ServiceHost.SearchSettingsRequest request) {
            return base.Channel.GetAllSettings(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsResponse> GetAllSettingsAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.SearchSettingsRequest request) {
            return base.Channel.GetAllSettingsAsync(request);
        }
        
        /// <summary>
        /// Takes no argument at all: the channel method is called with no request object, unlike
        /// the wrapped TestConnection and Ping operations.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsGroupsResponse GetAllGroups() {
            return base.Channel.GetAllGroups();
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingsGroupsResponse> GetAllGroupsAsync() {
            return base.Channel.GetAllGroupsAsync();
        }
        
        /// <summary>
        /// A communication failure here surfaces as an exception from the channel rather than as a
        /// value in CheckSrvStatusResponse, so callers that check status must catch it.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSrvStatusResponse CheckServiceStatus(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckServiceStatusRequest request) {
            return base.Channel.CheckServiceStatus(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSrvStatusResponse> CheckServiceStatusAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckServiceStatusRequest request) {
            return base.Channel.CheckServiceStatusAsync(request);
        }
        
        /// <summary>
        /// Returns a GetSettingResponse, so a caller can handle its result with the same code that
        /// reads GetSettings results.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse CheckSettingsChanged(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSettingsChangedRequest request) {
            return base.Channel.CheckSettingsChanged(request);
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.GetSettingResponse> CheckSettingsChangedAsync(ZENMETRA.Services.Settings.Contracts.ServiceHost.CheckSettingsChangedRequest request) {
            return base.Channel.CheckSettingsChangedAsync(request);
        }
        
        /// <summary>
        /// Parameterless like GetAllGroups; the reply is a SettingsServiceSettingsResponse.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsServiceSettingsResponse GetSettingsServiceSettings() {
            return base.Channel.GetSettingsServiceSettings();
        }
        
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.SettingsServiceSettingsResponse> GetSettingsServiceSettingsAsync() {
            return base.Channel.GetSettingsServiceSettingsAsync();
        }
        
        /// <summary>
        /// Parameterless; the reply type is ZenmetraServiceStatusResponse.
        /// </summary>
        public ZENMETRA.Services.Settings.Contracts.ServiceHost.ZenmetraServiceStatusResponse GetZENMETRAServices() {
            return base.Channel.GetZENMETRAServices();
        }
        
        /// <summary>
        /// Returns the channel's task without awaiting it, so faults from the call appear when the
        /// caller awaits the task.
        /// </summary>
        public System.Threading.Tasks.Task<ZENMETRA.Services.Settings.Contracts.ServiceHost.ZenmetraServiceStatusResponse> GetZENMETRAServicesAsync() {
            return base.Channel.GetZENMETRAServicesAsync();
        }
    }
}
