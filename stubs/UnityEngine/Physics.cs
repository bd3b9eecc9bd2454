// Stand-in for the Unity engine: a camera that casts straight rays and box colliders that they hit.
// There is no physics engine; one screen pixel is one world unit.
using System;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class Camera : Component
    {
        /// <summary>The camera whose GameObject is tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject gameObject in Scene.objects)
                {
                    Camera camera = gameObject.GetComponent<Camera>();
                    if (gameObject.tag == "MainCamera" && camera != null)
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        /// <summary>A ray from the camera's plane at the screen point, looking along +z.</summary>
        public Ray ScreenPointToRay(Vector2 position)
        {
            Vector3 from = transform.position;
            return new Ray
            {
                origin = new Vector3(from.x + position.x, from.y + position.y, from.z),
                direction = new Vector3(0, 0, 1)
            };
        }
    }

    public abstract class Collider : Component
    {
        /// <summary>Whether the ray enters this collider at a distance of 0 or more, and where.</summary>
        internal abstract bool Enter(Ray ray, out float distance);
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);

        internal override bool Enter(Ray ray, out float distance)
        {
            Vector3 at = transform.position;
            float near = float.NegativeInfinity;
            float far = float.PositiveInfinity;
            Slab(ray.origin.x, ray.direction.x, at.x + center.x, size.x, ref near, ref far);
            Slab(ray.origin.y, ray.direction.y, at.y + center.y, size.y, ref near, ref far);
            Slab(ray.origin.z, ray.direction.z, at.z + center.z, size.z, ref near, ref far);
            distance = near;
            return near <= far && near >= 0;
        }

        // Narrows [near, far] to where the ray lies between the box's two faces on one axis.
        private static void Slab(float origin, float direction, float middle, float width, ref float near, ref float far)
        {
            float low = middle - width / 2;
            float high = middle + width / 2;
            if (direction == 0)
            {
                if (origin < low || origin > high)
                {
                    far = float.NegativeInfinity;
                }
                return;
            }
            float first = (low - origin) / direction;
            float second = (high - origin) / direction;
            near = Math.Max(near, Math.Min(first, second));
            far = Math.Min(far, Math.Max(first, second));
        }
    }

    public static class Physics
    {
        /// <summary>
        /// Finds the nearest collider that the ray enters within maxDistance. Hidden renderers are
        /// hit all the same.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float nearest = maxDistance;
            foreach (GameObject gameObject in Scene.objects)
            {
                Collider collider = gameObject.GetComponent<Collider>();
                if (collider != null && collider.Enter(ray, out float distance) && distance <= nearest)
                {
                    nearest = distance;
                    hitInfo.collider = collider;
                }
            }
            return hitInfo.collider != null;
        }
    }
}
