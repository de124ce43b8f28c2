/*
 * Declares the Authentication operations as Begin/End pairs: each Begin call starts a request and
 * returns an IAsyncResult, and the End method of the same operation turns that result into the
 * reply value.
 */
namespace Dalledex.Api
{
	using System;
	
	using RemObjects.SDK;
	using RemObjects.SDK.Server;
	
	
	/// <summary>
	/// Interface Authentication
	/// </summary>
	[InterfaceAttribute("Authentication", ClassID="{c5e6f2f6-7cb6-41ec-84c3-f9987c7f996c}")]
	public interface IAuthentication_Async : IROService_Async
	{
		
		System.IAsyncResult BeginLogin1(string apiKey, PracticeInfo1 practiceInfo, string userId, string password, AsyncCallback __Callback, object __UserData);
		
		UserInfo1 EndLogin1(IAsyncResult __AsyncResult);
		
		System.IAsyncResult BeginGetPracticeList1(string apiKey, AsyncCallback __Callback, object __UserData);
		
		PracticeInfo1[] EndGetPracticeList1(IAsyncResult __AsyncResult);
	}
}
