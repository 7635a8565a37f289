// Stand-ins for the plug-ins that the game's scripts use: PathologicalGames (PoolManager's SpawnPool),
// UGUI's UITweenPosition, DOTween's DOLocalMove, and empty placeholders for UIWidgets and the game
// server's messages (Msg.ClientMessage), of which nothing is called.
using UGUI;
using UnityEngine;

namespace PathologicalGames
{
    public class SpawnPool : MonoBehaviour
    {
        // Back into the pool, inactive.
        public void Despawn(Transform instance)
        {
            instance.parent = transform;
            instance.gameObject.SetActive(false);
        }
    }
}

namespace UGUI
{
    // Moves its object's localPosition from "from" to "to" over duration seconds once played.
    public class UITweenPosition : MonoBehaviour
    {
        public Vector3 from;
        public Vector3 to;
        public float duration = 1f;
        float mElapsed = -1f;

        public void ResetToBeginning()
        {
            mElapsed = -1f;
            transform.localPosition = from;
        }

        public void PlayForward()
        {
            mElapsed = 0f;
        }

        void Update()
        {
            if (mElapsed >= 0f && mElapsed < duration)
            {
                mElapsed += Time.deltaTime;
                transform.localPosition = Vector3.Lerp(from, to, mElapsed / duration);
            }
        }
    }
}

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        // Moves the transform from where it is to endValue in duration seconds.
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            UITweenPosition tween = target.GetComponent<UITweenPosition>() ?? target.gameObject.AddComponent<UITweenPosition>();
            tween.from = target.localPosition;
            tween.to = endValue;
            tween.duration = duration;
            tween.PlayForward();
        }
    }
}

namespace UIWidgets
{
    class Placeholder
    {
    }
}

namespace Msg.ClientMessage
{
    class Placeholder
    {
    }
}
