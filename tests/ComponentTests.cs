/*
 * Checks two component behaviours through GameObject's lifecycle calls.
 * AssertOneInstanceUntilDestroyed runs for both singleton bases. A second component of the same
 * type, added on another object, is expected to be gone from that object; Instance keeps returning
 * the first, and it returns null once that object is destroyed. The graphic test adds both
 * components while inactive and only then activates.
 */
using FullInspector;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ComponentTests
{
  public class Counter : Singleton<Counter>
  {
  }

  public class CounterBehavior : SingletonBaseBehavior<CounterBehavior>
  {
  }

  private static void AssertOneInstanceUntilDestroyed<T>(System.Func<T> instance) where T : Component
  {
    T first = instance();
    T duplicate = new GameObject("duplicate").AddComponent<T>();

    // Null here means the duplicate is no longer in its object's component list.
    Assert.Null(duplicate.GetComponent<T>());
    Assert.Same(first, instance());
    Assert.Same(first, first.GetComponent<T>());

    Object.Destroy(first.gameObject);
    Assert.Null(instance());
  }

  [Fact]
  public void SingletonsKeepOneInstanceAndAreNullOnceDestroyed()
  {
    AssertOneInstanceUntilDestroyed(() => Counter.Instance);
    AssertOneInstanceUntilDestroyed(() => CounterBehavior.Instance);
  }

  [Fact]
  public void UnmaskabeGraphicTurnsMaskableOffOnTheGraphicBesideIt()
  {
    GameObject gameObject = new GameObject("lock badge");
    gameObject.SetActive(false);
    MaskableGraphic graphic = gameObject.AddComponent<MaskableGraphic>();
    gameObject.AddComponent<UnmaskabeGraphic>();

    gameObject.SetActive(true);

    Assert.False(graphic.maskable);
  }
}
