// Stand-in for the billing SDK's Java pay wrapper: it notes that billing started, and answers every order unpaid,
// granting nothing. Only a test's own call may set paid; then an order reports success to "JiFei", as the SDK does.
using System;
using UnityEngine;

class PayWrapper : AndroidJavaObject
{
	internal static bool started;
	internal static bool paid;
	internal static string lastOrder;

	public override void Call(string methodName, params object[] args)
	{
		if (methodName == "Unity_Init")
		{
			started = true;
			Console.WriteLine("billing: started");
		}
		else if (methodName == "Unity_Order")
		{
			lastOrder = (string)args[0];
			if (paid)
				GameObject.Find("JiFei").SendMessage("PaySucceedCallBack", lastOrder);
			else
				Console.WriteLine("billing: order " + lastOrder + " was not paid");
		}
	}
}
