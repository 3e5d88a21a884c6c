namespace DorleNex.ClientApps.ChessClient.NotificationService {
    
    
    /// <summary>
    /// The interface INotificationServiceCallback
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface INotificationServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INotificationService/ReceiveWebMessage")]
        void ReceiveWebMessage(DorleNex.Shared.Objects.WebMessage message);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NotificationService.INotificationService", CallbackContract=typeof(DorleNex.ClientApps.ChessClient.NotificationService.INotificationServiceCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface INotificationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INotificationService/Subscribe", ReplyAction="http://tempuri.org/INotificationService/SubscribeResponse")]
        void Subscribe(int playerID, int tableID, ObjectLibrary.Enumerations.SideEnum side, System.Guid securityToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INotificationService/Subscribe", ReplyAction="http://tempuri.org/INotificationService/SubscribeResponse")]
        System.Threading.Tasks.Task SubscribeAsync(int playerID, int tableID, ObjectLibrary.Enumerations.SideEnum side, System.Guid securityToken);
        
        [System.ServiceModel.OperationContractAttribute(IsTerminating=true, IsInitiating=false, Action="http://tempuri.org/INotificationService/Unsubscribe", ReplyAction="http://tempuri.org/INotificationService/UnsubscribeResponse")]
        void Unsubscribe(int playerID, int tableID, System.Guid securityToken);
        
        [System.ServiceModel.OperationContractAttribute(IsTerminating=true, IsInitiating=false, Action="http://tempuri.org/INotificationService/Unsubscribe", ReplyAction="http://tempuri.org/INotificationService/UnsubscribeResponse")]
        System.Threading.Tasks.Task UnsubscribeAsync(int playerID, int tableID, System.Guid securityToken);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INotificationService/SendWebMessage")]
        void SendWebMessage(DorleNex.Shared.Objects.WebMessage message);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/INotificationService/SendWebMessage")]
        System.Threading.Tasks.Task SendWebMessageAsync(DorleNex.Shared.Objects.WebMessage message);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class NotificationServiceClient : System.ServiceModel.DuplexClientBase<DorleNex.ClientApps.ChessClient.NotificationService.INotificationService>, DorleNex.ClientApps.ChessClient.NotificationService.INotificationService {
        
        public NotificationServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public NotificationServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void Subscribe(int playerID, int tableID, ObjectLibrary.Enumerations.SideEnum side, System.Guid securityToken) {
            base.Channel.Subscribe(playerID, tableID, side, securityToken);
        }
        
        public System.Threading.Tasks.Task SubscribeAsync(int playerID, int tableID, ObjectLibrary.Enumerations.SideEnum side, System.Guid securityToken) {
            return base.Channel.SubscribeAsync(playerID, tableID, side, securityToken);
        }
        
        public void Unsubscribe(int playerID, int tableID, System.Guid securityToken) {
            base.Channel.Unsubscribe(playerID, tableID, securityToken);
        }
        
        public System.Threading.Tasks.Task UnsubscribeAsync(int playerID, int tableID, System.Guid securityToken) {
            return base.Channel.UnsubscribeAsync(playerID, tableID, securityToken);
        }
        
        public void SendWebMessage(DorleNex.Shared.Objects.WebMessage message) {
            base.Channel.SendWebMessage(message);
        }
        
        public System.Threading.Tasks.Task SendWebMessageAsync(DorleNex.Shared.Objects.WebMessage message) {
            return base.Channel.SendWebMessageAsync(message);
        }
    }
}
