namespace AutoMate.Communications.Client.AMTS
{
	// The state of the proxy's channel: the same members and values as System.ServiceModel.CommunicationState
	public enum ProxyState
	{
		Created = 0,
		Opening = 1,
		Opened = 2,
		Closing = 3,
		Closed = 4,
		Faulted = 5
	}
}
