/*
 * Reuses copies of a prefab under one parent object. Create builds a reserved number of copies and
 * keeps their T components. NewObject hands out the most recently returned copy, or creates a new
 * one when the pool is empty. DeleteObject deactivates a copy and puts it back, and callers
 * activate copies themselves after taking them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class NGUIObjectPool<T> where T : Component
{
    GameObject _parent;
    GameObject _prefab;
    List<T> _poolList = new List<T>();

    public NGUIObjectPool(GameObject parent, GameObject prefab, int reserved)
    {
        Create(parent, prefab, reserved);
    }

    public void Create(
        GameObject parent, GameObject prefab, int reserved)
    {
        // Calling Create again first destroys the copies currently held and switches to the new
        // parent and prefab.
        Destroy();
        _parent = parent;
        _prefab = prefab;
        while (reserved-- > 0)
        {
            GameObject go = NGUITools.AddChild(_parent, _prefab);
            _poolList.Add(go.GetComponent<T>());
        }
    }

    /// <summary>
    /// Only copies currently held in the pool are destroyed. Copies handed out by NewObject stay
    /// alive.
    /// </summary>
    public void Destroy()
    {
        foreach (T obj in _poolList)
        {
            UnityEngine.Object.Destroy(obj.gameObject);
        }
        _poolList.Clear();
        _parent = null;
        _prefab = null;
    }

    /// <summary>
    /// Takes from the end of the list, so the most recently returned copy is reused first. Copies
    /// made on an empty pool join the pool once they are returned.
    /// </summary>
    public T NewObject()
    {
        int count = _poolList.Count;
        if (count > 0)
        {
            T obj = _poolList[count - 1];
            _poolList.RemoveAt(count - 1);
            return obj;
        }
        else
        {
            GameObject go = NGUITools.AddChild(_parent, _prefab);
            T obj = go.GetComponent<T>();
            return obj;
        }
    }

    public void DeleteObject(T obj)
    {
        // A returned copy is hidden right away and can be handed out again by the next NewObject
        // call.
        obj.gameObject.SetActive(false);
        _poolList.Add(obj);
    }
}
