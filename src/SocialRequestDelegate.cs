using System.Collections.Generic;

// result is null when the request failed or was cancelled.
public delegate void SocialRequestDelegate(Dictionary<string, object> result);
