-- The Item Test save (entity "ItemId", 002 iReckUscItemTest.cs) answers the item's id, as the
-- masters that return their key do: the screen shows the answer as its item.
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('ItemId', 't_ItemTest', 'ItemId', null, null, 'Y');
