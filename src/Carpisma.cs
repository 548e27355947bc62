using UnityEngine;

public class Carpisma : MonoBehaviour
{
    MoveBall carp = new MoveBall();
    // Start is called before the first frame update
    void Start()
    {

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
