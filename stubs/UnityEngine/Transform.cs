// Stand-in for the Unity engine: Transform and RectTransform. Positions add up through the parents;
// rotation and scale are kept as set and move nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();
        private Transform parent_transform;
        public Vector3 localPosition;
        public Quaternion localRotation;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Vector3 position
        {
            get { return parent_transform == null ? localPosition : parent_transform.position + localPosition; }
            set { localPosition = parent_transform == null ? value : value - parent_transform.position; }
        }

        public Quaternion rotation
        {
            get { return localRotation; }
            set { localRotation = value; }
        }

        /// <summary>
        /// Keeps the world position, as Unity does when a parent is set.
        /// </summary>
        public Transform parent
        {
            get { return parent_transform; }
            set
            {
                Vector3 world = position;
                if (parent_transform != null)
                {
                    parent_transform.children.Remove(this);
                }
                parent_transform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
                position = world;
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public void Translate(float x, float y, float z)
        {
            localPosition = localPosition + new Vector3(x, y, z);
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }
}
