/*
 * Static helpers for the plot timeline behaviours. Lookups accept an Object that may be either a
 * GameObject or a Component, and search the object itself, its children, its parents, or parents
 * then children. Several methods walk a director's asset outputs to reset positions, collect
 * components or clear bindings. FindGameObject resolves slash-separated scene paths, with a
 * fallback that picks the closest partial match. SetGenericBinding binds a GameObject to an
 * output, going through an Animator for animation streams.
 */
namespace BraroRel.TLPlot
{
    using BraroRel.Equip;
    using UnityEngine;
    using UnityEngine.Playables;

    public sealed class PlotUtil
    {
        /// <summary>
        /// Finds a Role either above or below the object and zeroes only the z of its local
        /// position; x and y are kept. If no Role is found, nothing changes.
        /// </summary>
        public static void resetPointZ(Object obj)
        {
            Role role = GetComponentInAll<Role>(obj);
            if (role == null)
            {
                return;
            }

            Vector3 pos = role.transform.localPosition;
            pos.z = 0f;
            role.transform.localPosition = pos;
        }

        /// <summary>
        /// Applies resetPointZ to the object bound to each output of the director's asset. A null
        /// director or asset does nothing.
        /// </summary>
        internal static void clearAllPointZ(PlayableDirector pd)
        {
            if (pd == null || pd.playableAsset == null)
            {
                return;
            }
            foreach (PlayableBinding item in pd.playableAsset.outputs)
            {            
                resetPointZ(pd.GetGenericBinding(item.sourceObject));
            }
        }

        /// <summary>
        /// Collects the first T found in each bound object (the object itself or its children) and
        /// unbinds every output, whether or not a T was found. Outputs without a T add nothing, so
        /// the list can be shorter than the output count. A null director or asset returns null,
        /// not an empty list.
        /// </summary>
        public static System.Collections.Generic.List<T> clearAllTeamGetType<T>(PlayableDirector pd) where T : Component
        {
            if (pd == null || pd.playableAsset == null)
            {
                return null;
            }
            System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>();

            foreach (PlayableBinding item in pd.playableAsset.outputs)
            {            
                T t = GetComponentInChildren<T>(pd.GetGenericBinding(item.sourceObject));
                
                if (t != null)
                {
                    list.Add(t);
                }
                
                pd.SetGenericBinding(item.sourceObject, null);
            }

            return list;
        }

        /// <summary>
        /// Dispatches on whether obj is a GameObject or a Component. Null, or any other Object
        /// type, yields null.
        /// </summary>
        public static T GetComponent<T>(Object obj) where T : Component
        {
            if (obj == null)
            {
                return null;
            }

            GameObject go = obj as GameObject;
            Component com = obj as Component;
            T has = null;
            if (go != null)
            {
                has = go.GetComponent<T>();
                if (has == null) has = go.GetComponent<T>();
            }
            else if (com != null)
            {
                has = com.GetComponent<T>();
                if (has == null) has = com.GetComponent<T>();
            }
            return has;
        }

        /// <summary>
        /// Uses the same dispatch as GetComponent, but also searches the descendants after the
        /// object itself.
        /// </summary>
        public static T GetComponentInChildren<T>(Object obj) where T : Component
        {
            if (obj == null)
            {
                return null;
            }

            GameObject go = obj as GameObject;
            Component com = obj as Component;
            T has = null;
            if (go != null)
            {
                has = go.GetComponentInChildren<T>();
            }
            else if (com != null)
            {
                has = com.GetComponentInChildren<T>();
            }
            return has;
        }

        public static T GetComponentInParent<T>(Object obj) where T : Component
        {
            if (obj == null)
            {
                return null;
            }

            GameObject go = obj as GameObject;
            Component com = obj as Component;
            T has = null;
            if (go != null)
            {
                has = go.GetComponentInParent<T>();
            }
            else if (com != null)
            {
                has = com.GetComponentInParent<T>();
            }
            return has;
        }
        /// <summary>
        /// Searches the object and its ancestors first, then the object and its descendants, so a
        /// match above wins over one below.
        /// </summary>
        public static T GetComponentInAll<T>(Object obj) where T : Component
        {
            if (obj == null)
            {
                return null;
            }

            GameObject go = obj as GameObject;
            Component com = obj as Component;
            T has = null;
            if (go != null)
            {
                has = go.GetComponentInParent<T>();
                if (has == null) has = go.GetComponentInChildren<T>();
            }
            else if (com != null)
            {
                has = com.GetComponentInParent<T>();
                if (has == null) has = com.GetComponentInChildren<T>();
            }
            return has;
        }
        /// <summary>
        /// Unbinds only outputs whose bound object itself carries a T; children are not searched.
        /// </summary>
        internal static void clearType<T>(PlayableDirector pd) where T : Component
        {
            if (pd == null || pd.playableAsset == null)
            {
                return;
            }
            Object obj = null;
            foreach (PlayableBinding item in pd.playableAsset.outputs)
            {                
                obj = pd.GetGenericBinding(item.sourceObject);
                if (GetComponent<T>(obj) != null)
                {
                    pd.SetGenericBinding(item.sourceObject, null);
                }
            }
        }
        internal static string CharacterRoot(GameObject character)
        {
            string path = string.Empty;
            return path;
        }

        /// <summary>
        /// Builds the slash-terminated path of the ancestors, root first, without tran's own name.
        /// For A/B/C with tran at C, GetPath(C) = GetPath(B) + "B/" = "" + "A/" + "B/" = "A/B/". A
        /// root returns the empty string.
        /// </summary>
        internal static string GetPath(Transform tran)
        {
            
            if (tran.parent == null)
            {
                return string.Empty;
            }
            return GetPath(tran.parent) + tran.parent.name + "/";
        }

        /// <summary>
        /// A path without a slash goes straight to GameObject.Find. Otherwise the walk starts at
        /// the root named by the first segment, and an exact match on the last segment is returned
        /// at once; else every root is walked and the deepest partial match is returned.
        /// </summary>
        internal static GameObject FindGameObject(string path)
        {
            int id = path.IndexOf("/");
            if (id == -1)
            {
                return GameObject.Find(path);
            }
            
            // For "Root/Mid/Leaf", strs is {Root, Mid, Leaf}, ns is "Leaf", and only strs[0] is
            // used to pick the starting root.
            string[] strs = path.Split('/');
            string ns =strs[strs.Length- 1];
            GameObject go = GameObject.Find(strs[0]);
            int eq = 0;
            go = FindGameObject(go, strs, out eq);
            // Success is judged by the last segment's name alone, so an object reached by a
            // shorter walk can still match if it happens to share that name.
            if (go != null && go.name == ns)
            {
                return go;
            }
            // The first walk's match count is the baseline; a fallback walk only replaces it by
            // matching strictly more segments.
            int equal = eq;
            GameObject mgo = go;
            GameObject[] gos = Object.FindObjectsOfType<GameObject>();
            

            // Only parentless objects start a new walk. For any other entry, go and eq still hold
            // the previous walk's result and are checked again.
            for (id = 0; id < gos.Length; id++)
            {
                if (gos[id].transform.parent == null)
                {
                    go = FindGameObject(gos[id], strs, out eq);
                }
                if (go != null && go.name == ns)
                {
                    return go;
                }
                if (eq > equal)
                {
                    equal = eq;
                    mgo = go;
                }
            }
            // eq counts matched segments after the first. If no walk matched even one of them,
            // null is returned, even when a root named strs[0] exists.
            if(equal>0)
            {
                return mgo;
            }
            
            
            return null;

        }

        /// <summary>
        /// Descends from go, matching strs[1..] one level at a time; the first child with that name
        /// wins, and equals counts the levels matched. At the first level without a match it
        /// returns the deepest object reached, which is go itself if nothing matched. Example: strs
        /// {R, A, X} over a hierarchy R/A with no X gives A and equals 1. go's own name is never
        /// compared with strs[0].
        /// </summary>
        static GameObject FindGameObject(GameObject go, string[] strs, out int equals)
        {
            equals = 0;
            if (go == null || strs == null)
            {
                return null;
            }

            GameObject has = null;
            for (int i = 1; i < strs.Length; i++)
            {
                int count = go.transform.childCount;
                has = null;
                for (int j = 0; j < count; j++)
                {
                    if (go.transform.GetChild(j).name == strs[i])
                    {
                        equals+=1;
                        has = go.transform.GetChild(j).gameObject;
                        break;
                    }
                }
                if (has != null)
                {
                    go = has;
                }
                else
                {
                    return go;
                }
            }
            return has;
        }
        
        /// <summary>
        /// For animation outputs, binds the object's Animator, adding one if it has none; other
        /// stream types bind the GameObject itself. A null director or object leaves the binding
        /// unchanged.
        /// </summary>
        internal static void SetGenericBinding(PlayableDirector pd, PlayableBinding item, GameObject go)
        {
            if (pd == null||go==null)
            {
                return;
            }
            if (item.streamType == DataStreamType.Animation)
            {
                Animator animator = go.GetComponent<Animator>();
                if (animator == null)
                {
                    animator = go.AddComponent<Animator>();
                }
                pd.SetGenericBinding(item.sourceObject, animator);
            }
            else
            {
                pd.SetGenericBinding(item.sourceObject, go);
            }
        }
    }
}
