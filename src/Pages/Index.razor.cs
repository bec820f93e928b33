/*
 * A Blazor page at the site root with chained dropdowns, built from one fixed list of two game
 * groups. On initialization the group ID and text are copied into the first list. When the first
 * choice changes, OnChangeWorkSpace reads DropVal, refills the second and third lists with that
 * group's games and clears their selected values.
 */
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor.DropDowns;

namespace BlazorAppClientDemo.Client.Pages

{
    [Route("/")]
    public partial class Index : ComponentBase
    {
        private SfDropDownList<int?, GameFields> DDLObject;
        public int? DropVal { get; set; }
        public int? SecondVal { get; set; }
        public int? ThirdVal { get; set; }

        /// <summary>
        /// Runs before the first render, so FirstDdl holds entries for IDs 1 and 2 in time for the
        /// first dropdown; only ID and Text are copied, not the nested games.
        /// </summary>
        protected override void OnInitialized()
        {
            FirstDdl = ComplexGames.Select(c => new GenericKeyValuePair { ID = c.ID, Text = c.Text }).ToList();
        }

        /// <summary>
        /// Game IDs restart at 1 in each group, so a game ID is unique only within its group.
        /// </summary>
        private List<ComplexGameFields> ComplexGames = new List<ComplexGameFields>() {
            new ComplexGameFields() { ID = 1, Text = "Complex Game 1", Games = new List<GameFields>() {
            new GameFields() { ID = 1, Text = "1 - American Football"},
            new GameFields() { ID = 2, Text = "1 - Badminton" },
            new GameFields() { ID = 3, Text = "1 - Basketball" },
            new GameFields() { ID = 4, Text = "1 - Cricket" },
            new GameFields() { ID = 5, Text = "1 - Football" },
            new GameFields() { ID = 6, Text = "1 - Golf" },
            new GameFields() { ID = 7, Text = "1 - Hockey" }
        }
            },
            new ComplexGameFields() { ID = 2, Text = "Complex Game 2", Games = new List<GameFields>() {
            new GameFields() { ID = 1, Text = "2 - American Football"},
            new GameFields() { ID = 2, Text = "2 - Badminton" },
            new GameFields() { ID = 3, Text = "2 - Basketball" },
            new GameFields() { ID = 4, Text = "2 - Cricket" },
            new GameFields() { ID = 5, Text = "2 - Football" },
            new GameFields() { ID = 6, Text = "2 - Golf" },
            new GameFields() { ID = 7, Text = "2 - Hockey" }
        }
            }
        }
        ;

        public List<GenericKeyValuePair> FirstDdl = new List<GenericKeyValuePair>() { };
        public ObservableCollection<GenericKeyValuePair> SecondDdl { get; set; } = new ObservableCollection<GenericKeyValuePair> { };
        public ObservableCollection<GenericKeyValuePair> ThirdDdl { get; set; } = new ObservableCollection<GenericKeyValuePair>
    { };

        public void OnChangeWorkSpace(Syncfusion.Blazor.DropDowns.ChangeEventArgs<int?> args)
        {
            // New collections replace the old ones rather than being cleared, so the profile and
            // role lists drop every entry from the workspace picked before, and their choices go
            // too, since the same IDs name other games in the new workspace.
            SecondDdl = new ObservableCollection<GenericKeyValuePair>();
            ThirdDdl = new ObservableCollection<GenericKeyValuePair>();
            SecondVal = null;
            ThirdVal = null;
            // DropVal must already hold the new choice: .Value throws if it is null, and First
            // throws if no group has that ID. For example, DropVal 2 selects "Complex Game 2", and
            // each list then gets seven entries, IDs 1 to 7, with texts "2 - American Football" to
            // "2 - Hockey".
            var Selection = ComplexGames.First(c => c.ID == DropVal.Value);

            foreach (var game in Selection.Games)
            {

                // The second and third lists each get their own entry object, so the two lists
                // share no items.
                SecondDdl.Add(new GenericKeyValuePair { ID = game.ID, Text = game.Text });
                ThirdDdl.Add(new GenericKeyValuePair { ID = game.ID, Text = game.Text });
            }
        }
        /// <summary>
        /// A group of games, the source for one entry in the first list.
        /// </summary>
        public class ComplexGameFields
        {
            public int ID { get; set; }
            public string Text { get; set; }
            public List<GameFields> Games { get; set; }
        }

        public class GameFields
        {
            public int ID { get; set; }
            public string Text { get; set; }
        }

        /// <summary>
        /// The shape each dropdown binds to, an integer ID and display text.
        /// </summary>
        public class GenericKeyValuePair
        {
            public int ID { get; set; }
            public string Text { get; set; }
        }

    }
}
