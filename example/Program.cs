// Uses AMTSProxy against a task service, such as the stand-in in stubs/AMTSStandIn:
// mono example/bin/Debug/net48/Example.exe HOST PORT PASSWORD
using System;
using AutoMate.Communications.Client.AMTS;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF.AMTS;
namespace Example
{
	public class Program
	{
		public static int Main(string[] args)
		{
			// Host, port and password are all required; fewer than three arguments prints the
			// usage and returns 1 before any proxy exists.
			if (args.Length < 3)
			{
				Console.WriteLine("Usage: Example.exe HOST PORT PASSWORD");
				return 1;
			}

			ExampleClient client = new ExampleClient();
			AMTSProxy proxy = new AMTSProxy();
			proxy.Host = args[0];
			proxy.Port = Int32.Parse(args[1]);
			proxy.ProxyConnectionID = "Example";
			// The same ExampleClient whose WaitForCallback is used below is given to the proxy
			// here.
			proxy.ClientImplementor = client;
			try
			{
				proxy.Open();
				Console.WriteLine(proxy.ProxyState);

				AuthenticationRequestMessage authentication = new AuthenticationRequestMessage();
				authentication.Password = args[2];
				proxy.Authenticate(authentication);
				Console.WriteLine("Authenticated");

				SetHolidayFileRequestMessage setHolidayFile = new SetHolidayFileRequestMessage();
				setHolidayFile.HolidayFile = "2026-12-25 Christmas Day" + Environment.NewLine + "2026-12-26 Boxing Day";
				proxy.SetHolidayFile(setHolidayFile);
				// Reads the holiday file back with a synchronous call and prints whatever text the
				// service returns.
				Console.WriteLine(proxy.GetHolidayFile(new GetHolidayFileRequestMessage()).HolidayFile);

				SetTaskServicePreferencesRequestMessage setPreferences = new SetTaskServicePreferencesRequestMessage();
				setPreferences.Preferences = new AgentPropertiesConstruct();
				setPreferences.Preferences.Password = "agent password";
				proxy.SetTaskServicePreferences(setPreferences);
				Console.WriteLine("Agent password: " + proxy.GetTaskServicePreferences(new GetTaskServicePreferencesRequestMessage()).Preferences.Password);

				// The asynchronous request returns without a response; the client's event then
				// decides the outcome, with up to ten seconds of waiting.
				proxy.GetTaskServiceInformationAsync(new GetTaskServiceInformationRequestMessage());
				if (!client.WaitForCallback())
				{
					Console.WriteLine("No callback arrived");
					return 1;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("Failed: " + e.Message);
				return 1;
			}
			finally
			{
				// Runs on every path out of the try, including the returns of 1 after a timeout or
				// an exception.
				proxy.Close();
			}
			// Reached only when every call succeeded and some callback arrived in time.
			return 0;
		}
	}
}
