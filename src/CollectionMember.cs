/*
 * A named member whose integer value starts at zero and rises by one on each ChangeValues call.
 */
namespace BindingListDemoConsole
{
    class CollectionMember
    {
        public string Name { get; }
        public int Value { get; private set; }

        public CollectionMember(string name)
        {
            Name = name;
        }

        public void ChangeValues()
        {
            Value = Value + 1;
        }
    }
}
