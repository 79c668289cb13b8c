// Stand-in for UnityEngine.Timeline (the Unity 2017.1-era API): BasicPlayableBehaviour, the clip
// asset that is its own behaviour, and a timeline asset that a host builds in code (tracks by
// name, clips with start and duration) for a PlayableDirector to play.
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    public class BasicPlayableBehaviour : ScriptableObject, IPlayableAsset, IPlayableBehaviour
    {
        /// <summary>Each graph plays its own copy of the asset, as Unity does with a behaviour
        /// template: state kept in fields lasts until the director stops.</summary>
        public virtual Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            return Playable.Create(graph, Instantiate(this));
        }

        public virtual void OnGraphStart(Playable playable) { }
        public virtual void OnGraphStop(Playable playable) { }
        public virtual void OnPlayableDestroy(Playable playable) { }
        public virtual void OnBehaviourPlay(Playable playable, FrameData info) { }
        public virtual void OnBehaviourPause(Playable playable, FrameData info) { }
        /// <summary>Each evaluation inside the clip; playerData is the object bound to the clip's
        /// track.</summary>
        public virtual void ProcessFrame(Playable playable, FrameData info, object playerData) { }
    }

    /// <summary>
    /// Tracks of clips. Host side: AddTrack(name) gives a track whose binding (in outputs) has that
    /// stream name and the track itself as sourceObject, the key of the director's
    /// GetGenericBinding/SetGenericBinding; track.AddClip puts a clip on it. The asset lasts until
    /// the end of its last clip.
    /// </summary>
    public class TimelineAsset : PlayableAsset
    {
        readonly List<TrackAsset> m_Tracks = new List<TrackAsset>();

        public TrackAsset AddTrack(string name, DataStreamType streamType = DataStreamType.Animation)
        {
            TrackAsset track = new TrackAsset(streamType);
            track.name = name;
            m_Tracks.Add(track);
            return track;
        }

        public override IEnumerable<PlayableBinding> outputs
        {
            get
            {
                List<PlayableBinding> list = new List<PlayableBinding>();
                foreach (TrackAsset t in m_Tracks)
                    list.Add(new PlayableBinding { streamName = t.name, sourceObject = t, streamType = t.m_StreamType });
                return list;
            }
        }

        public override double duration
        {
            get
            {
                double end = 0;
                foreach (TrackAsset t in m_Tracks)
                    foreach (TrackAsset.Clip c in t.m_Clips)
                        if (c.start + c.duration > end) end = c.start + c.duration;
                return end;
            }
        }

        /// <summary>Makes a playable for every clip (through the clip's CreatePlayable) and
        /// schedules it at the clip's times.</summary>
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            foreach (TrackAsset t in m_Tracks)
                foreach (TrackAsset.Clip c in t.m_Clips)
                {
                    Playable p = c.asset.CreatePlayable(graph, owner);
                    graph.m_Graph?.Schedule(p, c.start, c.start + c.duration, t);
                }
            return Playable.Create(graph, null);
        }
    }

    public sealed class TrackAsset : ScriptableObject
    {
        internal struct Clip
        {
            internal BasicPlayableBehaviour asset;
            internal double start, duration;
        }

        internal readonly DataStreamType m_StreamType;
        internal readonly List<Clip> m_Clips = new List<Clip>();

        internal TrackAsset(DataStreamType streamType) { m_StreamType = streamType; }

        /// <summary>Host side: a clip of the given asset from start (seconds) for duration.</summary>
        public void AddClip(BasicPlayableBehaviour asset, double start, double duration)
        {
            m_Clips.Add(new Clip { asset = asset, start = start, duration = duration });
        }
    }
}
