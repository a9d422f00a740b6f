/*
 * Keeps a sorting layer name and order and pushes each one to every Renderer under this object,
 * inactive ones included, whenever the property is set. Apply reassigns the stored values through
 * the setters so that serialized values reach the renderers.
 */
using System;
using UnityEngine;

public class ObjectSort : MonoBehaviour
{
    [SerializeField] private String m_SortingLayerName;
    public String SortingLayerName
    {
        get
        {
            return m_SortingLayerName;
        }

        set
        {
            m_SortingLayerName = value;

            var renders = GetComponentsInChildren<Renderer>(true);
            foreach (var r in renders)
                r.sortingLayerName = m_SortingLayerName;
        }
    }

    [SerializeField] private Int32 m_SortingOrder = 0;
    public Int32 SortingOrder
    {
        get
        {
            return m_SortingOrder;
        }

        set
        {
            m_SortingOrder = value;

            var renders = GetComponentsInChildren<Renderer>(true);
            foreach (var r in renders)
                r.sortingOrder = m_SortingOrder;
        }
    }

    public void Apply()
    {
        SortingLayerName = m_SortingLayerName;
        SortingOrder = m_SortingOrder;
    }
}
