// Stand-in for Flurry analytics: sends nothing and prints what it is given.
namespace FlurrySDK;

public class Flurry
{
	public enum LogLevel
	{
		VERBOSE
	}

	public static void LogEvent(string eventName) => Console.WriteLine(eventName);

	public static void LogEvent(string eventName, Dictionary<string, string> parameters) => Console.WriteLine(eventName + " " + string.Join(", ", parameters));

	public class Builder
	{
		/// <summary>
		/// Ignored here; the real Flurry builder applies these settings.
		/// </summary>
		public Builder WithCrashReporting(bool crashReporting) => this;

		public Builder WithLogEnabled(bool logEnabled) => this;

		public Builder WithLogLevel(LogLevel logLevel) => this;

		public void Build(string apiKey) => Console.WriteLine("Flurry " + apiKey);
	}
}
