/*
 * Each frame turns this object to the forward and up directions of the MainCamera-tagged camera,
 * so it keeps facing the view.
 */
using UnityEngine;

public class CameraFacingBillboard : MonoBehaviour
{
    Camera m_Camera;

   
    void Start()
    {
        m_Camera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
    }
   
    void Update()
    {
        transform.LookAt(transform.position + m_Camera.transform.rotation * Vector3.forward,
            m_Camera.transform.rotation * Vector3.up);
    }
}
