/*
 * Forwards a raw command pointer to a native group-command check.
 */
namespace DkEdApi {
using System;

public class dkedapi {
  public static bool isGroupCommand(System.IntPtr command) {
    bool ret = dkedapiPINVOKE.isGroupCommand(command);
    return ret;
  }
}

}
