/*
 * Wraps the Facebook Unity SDK for the Lua layer. Start initializes the SDK, and once
 * initialization finishes the app link URL is fetched into appLinkUrl. Login, invite and
 * app-request calls all report through HandleResult, which turns each SDK result into a
 * "FacebookResult" event with a status tag on the event manager from LuaHelper. The friends query
 * reports through GetFriendsResult instead, which forwards only the raw response text.
 */
using System.Collections.Generic;
using Facebook.Unity;
using LuaFramework;
using UnityEngine;

namespace LuaFramework
{
    public class FacebookManager : Manager        
    {
        /// <summary>
        /// Stays null until the app-link callback started by FBGetAPPLinkUrl has run.
        /// </summary>
        private string appLinkUrl;

        private void Start( )
        {
            FBInit();
        }

        public void FBInit()
        {
            // The first delegate runs once initialization completes, so the app link is requested
            // only after the SDK is ready; the second only logs the hide-Unity flag.
            FB.Init(delegate
            {
                FBGetAPPLinkUrl();
            },
            delegate(bool isUnityShutDown)
            {
                    Debug.Log("NORSATOR~~~FB OnHideUnity： " + isUnityShutDown);
            });
        }

        public void FBGetAPPLinkUrl()
        {
            FB.GetAppLink(delegate (IAppLinkResult result)
            {
                appLinkUrl = result.Url;
            });
        }

        public void FBLogin()
        {
            List<string> permissions = new List<string>();

            permissions.Add("public_profile");
            permissions.Add("email");
            permissions.Add("user_friends");

            // The login outcome reaches Lua through HandleResult.
            FB.LogInWithReadPermissions(permissions, HandleResult);
        }

        public void FBLogout()
        {
            FB.LogOut();
        }

        public bool IsLoggedIn()
        {
            return FB.IsLoggedIn;
        }

        public void FBInvite()
        {
            FB.Mobile.AppInvite(new System.Uri("https://apps.facebook.com/YOUR_FACEBOOK_APP_ID"), null, HandleResult);
        }

        public void FBRequest(string requestTo)
        {
            // A comma-separated requestTo becomes the recipient array, so "123,456" gives
            // ["123","456"]; a null or empty string passes null.
            FB.AppRequest(
                "Test Title~~~norsator ",
                string.IsNullOrEmpty(requestTo) ? null : requestTo.Split(','),
                null,
                null,
                null,
                string.Empty,
                string.Empty,
                HandleResult);
        }

        public void FBGetFriends()
        {
            // Asks for friend ids, names and 100x100 pictures.
            FB.API("me/friends?fields=id,name,picture.width(100).height(100)", HttpMethod.GET, GetFriendsResult);
        }


        /// <summary>
        /// Checks run in order (null, error, cancelled, raw text, fallback), and the first match
        /// picks the tag sent as the second dispatch argument.
        /// </summary>
        protected void HandleResult(IResult result)
        {
            if (result == null)
            {
                LuaHelper.GetEventManager().Dispatch("FacebookResult", "NullResponse");
                return;
            }

            if (!string.IsNullOrEmpty(result.Error))
            {
                LuaHelper.GetEventManager().Dispatch("FacebookResult", "Error", result.Error);
            }
            else if (result.Cancelled)
            {
                // Cancelled is always true on this branch.
                LuaHelper.GetEventManager().Dispatch("FacebookResult", "Cancelled", result.Cancelled);
            }
            else if (!string.IsNullOrEmpty(result.RawResult))
            {
                LuaHelper.GetEventManager().Dispatch("FacebookResult", "RawResult", result.RawResult.ToString());
            }
            else
            {
                // This fallback passes the IResult object itself rather than a string.
                LuaHelper.GetEventManager().Dispatch("FacebookResult", "NullResponse", result);
            }
            Debug.Log("norsator 95: " + result);
        }

        protected void GetFriendsResult(IResult result)
        {
            Debug.Log("norsator 102: " + result);
            // Errors and cancellations send no event here; only non-empty raw text is forwarded.
            if (!string.IsNullOrEmpty(result.RawResult))
            {
                LuaHelper.GetEventManager().Dispatch("FacebookResult", "FriendsData", result.RawResult.ToString());
            }
        }
    }
}
