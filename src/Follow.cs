/*
 * Follow is a serializable MonoBehaviour whose constructor, Start, Update and Main are all empty.
 */
using System;

[Serializable]
public class Follow : UnityEngine.MonoBehaviour
{

    public Follow()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
