// Stand-in for the UniRate rating prompt: counts the prompts it would show.
using System.Net.NetworkInformation;

public class UniRate {
	public static readonly UniRate Instance = new();
	// Null asks the system; a test may set it.
	public bool? NetworkAvailable;
	public int PromptsShown;

	public void RateIfNetworkAvailable() {
		if (NetworkAvailable ?? NetworkInterface.GetIsNetworkAvailable()) PromptsShown++;
	}
}
