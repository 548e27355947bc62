using UnityEngine;

public class Carpisma : MonoBehaviour
{
    MoveBall carp;
    // Start is called before the first frame update
    void Start()
    {
        carp = gameObject.GetComponent<MoveBall>();
    }

    // Update is called once per frame
    void Update()
    {
       if(carp.collison == true)
        {
            carp.collison = false;
        }
        
    }
}
