/*
 * Declares a RemObjects SDK service contract whose two calls each take an API key and work with
 * PracticeInfo1 values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  /// <summary>
  ///  An interface to authenticate user
  /// </summary>
  
  public interface IAuthentication : IROService {
    /// <summary>
    /// The practiceInfo argument has the same type as the entries GetPracticeList1 returns.
    /// </summary>
    UserInfo1 Login1(String apiKey, PracticeInfo1 practiceInfo, String userId, String password);
    /// <summary>
    /// Returns an array of PracticeInfo1 for the given API key.
    /// </summary>
    PracticeInfo1[] GetPracticeList1(String apiKey);
  }
}
