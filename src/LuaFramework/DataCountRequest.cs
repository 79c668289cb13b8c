/*
 * Sends form POST requests with optional headers and hands the result to a callback. Headers and
 * form bodies are built from alternating key/value string arguments, and a form can also come from
 * a Lua table. Post1 and Post2 build the form and pass it to Post. Post starts the coroutine P,
 * which sets the headers, sends the request, and then calls the callback with the response's
 * download handler, or with null on a network or HTTP error.
 */
using UnityEngine;
using UnityEngine.Networking;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using System;

namespace LuaFramework {
    public class DataCountRequest : Manager
    {
        public class HeaderData
        {
            internal Dictionary<string, string> _header;
            internal HeaderData(Dictionary<string, string> header)
            {
                this._header = header;
            }
        }

        public DataCountRequest ()
        {
        }

        // HeaderData:  keyValue对
        public HeaderData createHeader(params string[] strs)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Reads arguments as pairs, so ("Accept", "json", "Token", "x") gives two headers. An
            // odd count throws an index error on the last i + 1. A repeated key makes
            // Dictionary.Add throw.
            for (int i = 0; i < strs.Length;i += 2){
                dic.Add(strs[i], strs[i + 1]);
            }
            return new HeaderData(dic);
        }

        // post 表单数据
        public static WWWForm  createForm(params string[] strs)
        {
            WWWForm form = new WWWForm();
            // Pairs work as in createHeader, and an odd argument count throws here too.
            for (int i = 0; i < strs.Length; i += 2)
            {
                form.AddField(strs[i], strs[i+1]);
            }
            return form;
        }

        public static WWWForm createForm(LuaTable tab)
        {
            WWWForm form = new WWWForm();
            // A null table gives an empty form rather than an error.
            if (tab == null)
                return form;
            LuaDictTable dictTab = tab.ToDictTable();
            foreach(DictionaryEntry entry in dictTab)
            {
                // Keys and values are sent as their ToString text, so Lua numbers become decimal
                // strings.
                form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }
            return form;
        }
        public void Post(string url, HeaderData hd, WWWForm form, Action<DownloadHandler> a)
        {
            
            StartCoroutine(P(url, hd, form, a));
            
        }

        public void Post1(string url, HeaderData hd, Action<DownloadHandler> a, params string[] strs)
        {
            Post(url, hd, createForm(strs), a);
        }

        public void Post2(string url, HeaderData hd, LuaTable tab, Action<DownloadHandler> a)
        {
            Post(url, hd, createForm(tab), a);
        }

        IEnumerator P(string url, HeaderData hd, WWWForm form, Action<DownloadHandler> a)
        {
            // The using block disposes the request and its download handler once the callback
            // returns, so the callback should read the data before it returns.
            using (UnityWebRequest www = UnityWebRequest.Post(url, form))
            {
                
                // Headers are set before SendWebRequest, because a request cannot be changed once
                // it is sent.
                pushHeader(www, hd);

                yield return www.SendWebRequest();
                
                // The callback may be null in both branches. Null is passed to the callback only
                // on failure.
                if (www.isNetworkError || www.isHttpError)
                {
                    if (a != null)
                        a(null);
                }
                else
                {
                    if (a != null)
                        a(www.downloadHandler);

                }
            }
        }

        void pushHeader(UnityWebRequest www, HeaderData hd)
        {
            // A missing HeaderData or dictionary means no extra headers are sent.
            if (hd == null || hd._header == null)
                return;
            foreach (var e in hd._header)
            {
                www.SetRequestHeader(e.Key, e.Value);
            }
        }
    }

}
