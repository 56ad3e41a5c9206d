// Stand-in for the inspector library's runtime types that the scripts and its interfaces name. No
// editor-serialized state exists here, so BaseBehavior restores nothing.
using System;
using UnityEngine;

namespace FullInspector
{
  public class BaseBehavior : MonoBehaviour
  {
    protected virtual void Awake()
    {
    }
  }

  public class BaseObject
  {
  }

  public class InspectedProperty
  {
  }

  public class InspectedMethod
  {
  }

  public class fiGraphMetadata
  {
  }

  public class tkControlEditor
  {
  }
}

namespace FullSerializer
{
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
  public class fsIgnoreAttribute : Attribute
  {
  }
}
