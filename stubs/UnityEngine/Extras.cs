// Stand-in for the Unity engine: WWW (a real HTTP GET), the EventSystems namespace and RotationConstraint.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task<string> request;
		public WWW(string url)
		{
			request = client.GetStringAsync(url);
		}
		// The request finishes within the frame that first asks, so simulated time stays in step.
		void Wait() { try { request.Wait(); } catch (AggregateException) { } }
		public bool isDone { get { return request.IsCompleted; } }
		public override bool keepWaiting { get { Wait(); return false; } }
		public string error
		{
			get { Wait(); return request.IsFaulted ? request.Exception.InnerException.Message : request.IsCanceled ? "timed out" : null; }
		}
		public string text { get { Wait(); return request.Status == TaskStatus.RanToCompletion ? request.Result : ""; } }
	}
}

namespace UnityEngine.EventSystems
{
	// Only named by the scripts' usings.
	public class EventSystem : Behaviour { }
}

namespace UnityEngine.Animations
{
	public class RotationConstraint : Behaviour { }
}
