using UnityEngine;
using UnityEngine.SocialPlatforms;

/// <summary>
/// Values run consecutively from zero: Send 0, AskFor 1, Turn 2, Undefined 3.
/// </summary>
public enum FBAppRequestActionType {
  Send = 0,
  AskFor,
  Turn,
  Undefined,
}

public enum FacebookProfileImageSize {
  large = 0,
  normal,
  small,
  square,
}

public enum FBAppRequestState {
  Pending = 0,
  Deleted,
}

namespace NativeDialogModes 
{
/// A enum of native dialog mode.
public enum eModes
{
    /// Webview dialog mode
    WEBVIEW_DIALOG_MODE = 0,
    
    /// FAST_APP_SWITCH_SHARE_DIALOG dialog mode
    FAST_APP_SWITCH_SHARE_DIALOG
};
}
