/*
 * Holds one shared BindingList of members, seeded with two entries when the static Instance is
 * built; callers reach that same list through GetList and can print each member's name and value
 * to the console.
 */
using System;
using System.ComponentModel;

namespace BindingListDemoConsole
{
    class CollectionManager
    {
        public static readonly CollectionManager Instance = new CollectionManager();

        BindingList<CollectionMember> list = new BindingList<CollectionMember>();

        CollectionManager()
        {
            list.Add(new CollectionMember("Member 0"));
            list.Add(new CollectionMember("Member 1"));
        }

        public BindingList<CollectionMember> GetList()
        {
            // Hands out the live list itself, so caller changes appear in PrintCollection.
            return list;
        }

        public void PrintCollection()
        {
            foreach (CollectionMember member in list)
            {
                Console.WriteLine(member.Name + ": Value " + member.Value);
            }
        }
    }
}
