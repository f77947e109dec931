// Stand-in for the Facebook SDK pieces the game calls (FB.Canvas.Pay and the example menu base class
// Facebook.Unity.Example.MenuBase): no Facebook service is reached; a pay request is answered unpaid
// (cancelled) through its callback. The player's typing and presses reach a menu through TypeText and Press.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
	public interface IResult
	{
		string RawResult { get; }
		bool Cancelled { get; }
		string Error { get; }
	}

	public interface IPayResult : IResult
	{
		long ErrorCode { get; }
	}

	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public class PayResult : IPayResult
	{
		public string RawResult { get; set; }
		public bool Cancelled { get; set; }
		public string Error { get; set; }
		public long ErrorCode { get; set; }
	}

	public static class FB
	{
		public static class Canvas
		{
			/// <summary>The last request sent, as "product|action|quantity".</summary>
			public static string LastRequest;

			public static void Pay(string product, string action = "purchaseitem", int quantity = 1, int? quantityMin = null, int? quantityMax = null, string requestId = null, string pricepointId = null, string testCurrency = null, FacebookDelegate<IPayResult> callback = null)
			{
				LastRequest = product + "|" + action + "|" + quantity;
				callback?.Invoke(new PayResult { Cancelled = true, RawResult = "{\"product\":\"" + product + "\",\"status\":\"unpaid\"}", Error = "unpaid" });
			}
		}
	}
}

namespace Facebook.Unity.Example
{
	public abstract class MenuBase : MonoBehaviour
	{
		private readonly Queue<string> typed = new Queue<string>();
		private readonly HashSet<string> pressed = new HashSet<string>();

		public string LastResponse = "";

		protected abstract void GetGui();

		private void OnGUI()
		{
			GetGui();
		}

		/// <summary>Types text into the menu's next text field, as the player does on the next GUI pass.</summary>
		public void TypeText(string text)
		{
			typed.Enqueue(text);
		}

		/// <summary>Presses the button of that label on the next GUI pass.</summary>
		public void Press(string label)
		{
			pressed.Add(label);
		}

		protected void LabelAndTextField(string label, ref string text)
		{
			if (typed.Count > 0)
			{
				text = typed.Dequeue();
			}
		}

		protected bool Button(string label)
		{
			return pressed.Remove(label);
		}

		protected void HandleResult(IResult result)
		{
			LastResponse = result == null ? "Null Response" : result.Cancelled ? "Cancelled Response: " + result.RawResult : "Success Response: " + result.RawResult;
			print(LastResponse);
		}
	}
}
