/*
 * xUnit tests for the sample data types: Item should raise PropertyChanged only when a value
 * really changes, its setters should work with no subscribers, and ItemCollection should report
 * adds and removes but not edits made to an item it holds.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Expression.Blend.SampleData.SampleDataSource;
using Xunit;

public class SampleDataSourceTests
{
    [Fact]
    public void ItemRaisesPropertyChangedOnlyOnRealChange()
    {
        var item = new Item();
        var seen = new List<string>();
        // Each entry joins the property name with both current values, so the expected strings
        // also show that the new value is stored before the event fires.
        item.PropertyChanged += (s, e) => seen.Add(e.PropertyName + item.Property1 + item.Property2);
        // The expected list has no entries for these two assignments, so they must match the
        // item's starting values.
        item.Property1 = "";
        item.Property2 = false;
        item.Property1 = "a";
        item.Property1 = "a";
        item.Property2 = true;
        item.Property2 = true;
        Assert.Equal(new[] { "Property1aFalse", "Property2aTrue" }, seen);
    }

    [Fact]
    public void ItemWithoutSubscribersSetsValues()
    {
        var item = new Item { Property1 = "a", Property2 = true };
        Assert.True(item.Property2);
    }

    [Fact]
    public void CollectionReportsAddAndRemoveButNotItemEdits()
    {
        var items = new ItemCollection();
        var item = new Item();
        var seen = new List<(NotifyCollectionChangedAction, object)>();
        // Add events carry the item in NewItems and Remove events carry it in OldItems.
        items.CollectionChanged += (s, e) => seen.Add((e.Action, (e.NewItems ?? e.OldItems)[0]));
        items.Add(item);
        item.Property1 = "edited";
        items.Remove(item);
        Assert.Equal(new[] { (NotifyCollectionChangedAction.Add, (object)item), (NotifyCollectionChangedAction.Remove, item) }, seen);
    }
}
